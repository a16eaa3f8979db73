/*
 * Lets the user pick a company, reports the choice through the CompanySelected event and then pops
 * itself. Each time the page appears it rebuilds the list: companies come from the local
 * CompanyDAO first and are fetched from CrewScanController only when that returns null or nothing.
 * The list is sorted by name and bound to the ListView with CompanyListCell rows. One
 * AddCompanyPage is created in the constructor and reused, and companies it reports are appended
 * to the current list. If neither source gives a list, an error is shown and the page closes.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using Xamarin.Forms;

namespace pridetro
{
    //Allows the user to select their company on app launch
    public partial class CompanyListPage : BaseContentPage
    {
        /// <summary>
        /// Subscribers receive the company name and id; the code is not passed on.
        /// </summary>
        public event EventHandler<CompanySelectedEventArgs> CompanySelected;

        private ObservableCollection<CompanyListItem> listSource;
        /// <summary>
        /// Created once and pushed again on each add tap, so its OnCompanyAdded handler is attached
        /// only once.
        /// </summary>
        private AddCompanyPage addCompanyPage;

        public CompanyListPage()
        {
            addCompanyPage = new AddCompanyPage();
            InitializeComponent();
            Title = UIConstants.selectCompanyPageTitle;

            setNavigationBar();
            setOnCompanyAddedEvent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            prepareListSource();

            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }

        private void setNavigationBar()
        {
            //Hide the platform's default navigation bar
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);

            NavigationBar.leftToolBarIconTap.Tapped += async (sender, e) =>
            {
                // The pop runs only when the tap lock is acquired, and the lock is released after
                // the pop finishes.
                if(this.AcquireAwaitTapLock())
                {
                    await Navigation.PopAsync();
                    this.ReleaseTapLock();
                }
            };

            NavigationBar.IsOnlyInternetBtn = false;
            NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            NavigationBar.RightToolBarButton.ImageSource = ImageSource.FromFile(ImageConstants.ic_add);
            if(Device.RuntimePlatform == "UWP")
            {
                // UWP alone gets extra padding around the add button.
                NavigationBar.RightToolBarButton.Padding = new Thickness(15);
            }
            NavigationBar.RightToolBarButton.Clicked += async (sender, e) =>
            {
                if (this.AcquireAwaitTapLock())
                {
                    await Navigation.PushAsync(addCompanyPage);
                    this.ReleaseTapLock();
                }
            };
            NavigationBar.PageTitle.Text = "Select Company";
        }


        /*
            The webservice call
        */
        private async void prepareListSource()
        {
            // A new collection is made on every appearance, so earlier rows, including companies
            // added since, are dropped and reloaded.
            listSource = new ObservableCollection<CompanyListItem>();
            IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
            dialog.Init(UIConstants.retrievingCompanyList, false);
            dialog.Show();

            System.Collections.Generic.List<CompanyDetails> companyDetailList = null;
            System.Collections.Generic.List<CompanyDetails> companiesFromDatabase = await new CompanyDAO().getAllCompany();
            companyDetailList = companiesFromDatabase;

            if (companiesFromDatabase == null || companyDetailList.Count == 0)
            {
                // The remote list is fetched only when the local store returns null or an empty
                // list.
                companyDetailList = await CrewScanController.getInstance().getCompanyList();
            }

            dialog.Hide();
            
            // Only a null result ends in the error alert; an empty remote list still builds an
            // empty list view.
            if (companyDetailList != null)
            {
                foreach (CompanyDetails item in companyDetailList)
                {
                    listSource.Add(new CompanyListItem(item.name, item.code, item.id));
                }

                if (listSource != null && listSource.Count > 0)
                {
                    // OrderBy produces a sorted copy that replaces listSource, so the view is
                    // later bound to the sorted collection.
                    this.listSource = new ObservableCollection<CompanyListItem>(
                            this.listSource.OrderBy(delegate (CompanyListItem company)
                            {
                                return company.Name;
                            }));
                }

                // The selection handler is attached on each rebuild and removed in OnDisappearing,
                // so there is one per visible period.
                prepareListView();
            }
            else
            {
                await DisplayAlert(UIConstants.error, UIConstants.companyListEmpty, UIConstants.OK);
                await Navigation.PopAsync();
            }

        }

        private void setOnCompanyAddedEvent()
        {
            addCompanyPage.OnCompanyAdded += (object sender, CompanySelectedEventArgs e) =>
            {
                // Companies added here go to the end of the current collection, not into sorted
                // order, until the next appearance rebuilds the list.
                listSource.Add(new CompanyListItem(e.companyName, e.companyCode, e.companyID));
            };
        }

        private void prepareListView()
        {
            DataTemplate listCellDataTemplate = new DataTemplate(typeof(CompanyListCell));
            listView.ItemTemplate = listCellDataTemplate;
            listView.ItemsSource = listSource;
            listView.ItemSelected += onItemSelected;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            listView.ItemSelected -= onItemSelected;
        }

        /*
            On selecting a company name call the selected event with the company name and company id
        */
        async void onItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The tap lock and the null check sit in one condition, so a cleared selection does
            // nothing more.
            if (this.AcquireAwaitTapLock() && e.SelectedItem != null)
            {
                CompanyListItem selectedItem = e.SelectedItem as CompanyListItem;
                if (selectedItem != null)
                {
                    selectedItem.IsSelected = true;
                    // The item is marked selected, turning its row gray, before the event is
                    // raised with its name and id.
                    CompanySelected(this, new CompanySelectedEventArgs { companyName = selectedItem.Name, companyID = selectedItem.companyID });
                }
                else
                {
                    await DisplayAlert(UIConstants.error, UIConstants.selectCompanyErrorMsg, UIConstants.OK);
                }

                listView.SelectedItem = null;
                // The page is popped after the selection is handled, in the error branch too, and
                // the tap lock is released only after that.
                await Navigation.PopAsync();
                this.ReleaseTapLock();
            }
        }
    }

}
