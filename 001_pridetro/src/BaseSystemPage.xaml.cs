using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace pridetro
{
    public partial class BaseSystemPage : BaseUpdateContentPage
    {       

        /// <summary>
        /// Assigned only inside the main-thread block after a 10 second delay, so handlers that
        /// read it before then would find it null.
        /// </summary>
        protected SystemViewModel viewModel;
        protected TabButton currentSelectedTab;
        bool isUpdateAvailable = false;                                                                                

        public BaseSystemPage()
        {
            InitializeComponent();

            setNavigationBar();

            // On UWP the company list, its buttons and the status area stay hidden until the view
            // model is ready; the list and buttons are shown again after loading.
            if (Device.RuntimePlatform == Device.UWP)
            {
                CompanyListView.IsVisible = false;
                CompanyBtnGrid.IsVisible = false;
                statusLayout.IsVisible = false;
            }

            //Refresh the company list when the Geofence / whitelist/  is updated.
            MainThread.InvokeOnMainThreadAsync(async () =>
            {
                var progressDialog = DependencyService.Get<IProgressDialog>(DependencyFetchTarget.GlobalInstance);

                // Guards load devices first, every other role loads companies, so the progress
                // text matches the tab that opens.
                if (App.Role != Role.Guard)
                {                    
                    progressDialog.Init(Constants.fetchingCompany);
                }
                else
                {
                    progressDialog.Init(Constants.fetchingDevice);
                }

                progressDialog.Show();

                await initializeViewModels();

                if (Device.RuntimePlatform == Device.UWP)
                {
                    CompanyListView.IsVisible = true;
                    CompanyBtnGrid.IsVisible = true;
                }

                progressDialog.Hide();

                // Guards get no company tab at all: the button is disabled, the list is hidden and
                // the devices tab is selected instead.
                if (App.Role == Role.Guard)
                {
                    companyTabBtn.IsEnabled = false;
                    CompanyListView.IsVisible = false;
                    CompanyBtnGrid.IsVisible = false;
                    await setCurrentTab(devicesTabBtn);
                }
                else
                {
                    await setCurrentTab(companyTabBtn);
                }



                // The tap lock keeps a second tap from pushing another detail page while the first
                // push is still running.
                CompanyListView.ItemTapped += async (sender, e) =>
                {
                    if (e.Item == null) return;

                    if (TapLockExtensions.AcquireAwaitTapLock(this))
                    {
                        await Navigation.PushAsync(new CompanyDetailPage(e.Item as CompanyDetails));
                        TapLockExtensions.ReleaseTapLock(this);
                    }
                };

                DeviceListView.ItemTapped += (sender, e) =>
                {
                    if (e.Item == null)
                        return;

                    //to remove the blue color selector getting displayed in template when the Cell is getting Selected

                    ((ListView)sender).SelectedItem = null;
                };

                //Get information about white list / geofence update
                SubscribeForDiffInfo(this);

                // To listen when company details are updated in CompanyDetailPage           
                MessagingCenter.Subscribe<CompanyDetailPage>(this, "Company Updated", (sender) =>
                {
                    // The message carries no data, so the whole company list is reloaded.
                    viewModel.RefreshCompanyList();
                });
            });
        }       

        /// <summary>
        /// The pull-to-refresh hint is raised only while the company tab is selected;
        /// isUpdateAvailable remembers the update so the hint can come back on a later switch to
        /// that tab.
        /// </summary>
        protected override void OnDiffInfoUpdate()
        {
            isUpdateAvailable = true;
            if (currentSelectedTab == companyTabBtn)
            {
                viewModel.IsPullToRefreshLabelsVisible = true;
                viewModel.SetRefreshLabelsForSelectedTab();
            }
        }

        /// <summary>
        /// Clears the pending update flag before reloading, so the hint stays hidden until the next
        /// update message.
        /// </summary>
        protected override async Task Refresh()
        {
            viewModel.IsPullToRefreshLabelsVisible = isUpdateAvailable = false;
            viewModel.RefreshCompanyList();
        }

        public void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            //on clicking left toolbar icon
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            // Popping is not awaited, so a fast second tap can request another pop.
            NavigationBar.leftToolBarIconTap.Tapped += (sender, args) =>
            {
                Navigation.PopAsync();
            };

            NavigationBar.IsOnlyInternetBtn = true;

            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);

            NavigationBar.PageTitle.Text = UIConstants.systemMainPageTitle;
        }

        //For the geofence, whitelist , and internet connection icon changes
        protected override void OnAppearing()
        {
            // Using MainThread to execute operation on the Main Thread of the application for the processes in the OnAppearing method. 
            // Method that is called on the Main Thread when this Window is about to display.
            // MainThread is not required while navigating POps back from another page(CompanyDetailPage, DeviceDetails, etc..)
            MainThread.InvokeOnMainThreadAsync(() =>
            {
                base.OnAppearing();
                // Re-subscribing each time the page appears is paired with unsubscribes in
                // OnDisappearing; the offline/online subscription is never removed here.
                MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
                {
                    NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
                });

                MessagingCenter.Subscribe<RestService, String>(this, Constants.networkError, (sender, values) =>
                {
                    if (values.Equals(Constants.networkUnavailable))
                    {
                        DisplayAlert(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
                    }
                    else
                    {
                        DisplayAlert(UIConstants.error, values, UIConstants.OK);
                    }
                });

                //Added to prevent from adding twice while pop and pushing of the page on device while clicking on search, XML do not support -= clicks so added here
                searchBar.TextChanged -= OnSearchTextChanged;
                searchBar.TextChanged += OnSearchTextChanged;

                //To show Updation in progress while white list or geofence updation , use cases UseCase 1 and 8.          
                MessagingCenter.Subscribe<CrewScanController>(this, Constants.DiffUpdationStatus, (sender) =>
                {
                    viewModel.SetStatusDetails();
                });

                //To set the search field clear btn colour to black
                searchBar.WidthRequest = Width;
                searchBar.CancelButtonColor = Color.Black;

            });
        }

        // A different method defined to use the await/async method for executing Companies business data
        async private Task initializeViewModels()
        {
            viewModel = new SystemViewModel(new DependencyWrapper());

            // Holds the progress dialog and all tab setup for 10 seconds after the view model is
            // created.
            await Task.Delay(10000);

            // The sync command can execute only while no refresh is in progress.
            viewModel.SetSyncCommand(new Command(viewModel.RefreshList, () => !viewModel.IsRefreshing));

            // Bindings are set last, after the command exists, so the refresh control binds to a
            // ready command.
            BindingContext = viewModel;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            MessagingCenter.Unsubscribe<RestService, string>(this, Constants.networkError);

            // DiffUpdationStatus is also what SubscribeForDiffInfo registers for this page, so
            // this unsubscribe also stops OnDiffInfoUpdate until the constructor subscription is
            // made again.
            MessagingCenter.Unsubscribe<CrewScanController>(this, Constants.DiffUpdationStatus);
            // Do not unsubscribe this messag "Companies", since this will be used when the user navigates back from details screen to company listing to refresh the list
        }

        public async void OnCompanyAddClicked(Object sender, EventArgs companyBtnClicked)
        {
            // The lock is released only after the push finishes, blocking a double add page.
            if (TapLockExtensions.AcquireAwaitTapLock(this))
            {
                AddCompanyPage companyAddPage = new AddCompanyPage();
                companyAddPage.CompanyAdded += (sen, evt) =>
                {
                    viewModel.RefreshCompanyList();
                };

                await Navigation.PushAsync(companyAddPage);
                TapLockExtensions.ReleaseTapLock(this);
            }
        }

        //Changes the currently selected tab 
        //We are maintaining a reference to the currently selected tab, so that we can disable that later when a new tab is selected
        protected async Task setCurrentTab(TabButton btn)
        {

            // An empty-text progress dialog with a 500 ms delay covers the tab switch while the
            // layout changes.
            var progressDialog = DependencyService.Get<IProgressDialog>(DependencyFetchTarget.GlobalInstance);

            progressDialog.Init("");
            progressDialog.Show();
            await Task.Delay(500);

            // Null only on the very first selection, when no tab has been highlighted yet.
            if (currentSelectedTab != null)
            {
                currentSelectedTab.setNormalState();
            }
            currentSelectedTab = btn;
            currentSelectedTab.setTappedState(); //We set the selected state for the current selected tab

            //Code for switching between the tabs in Device Listing
            viewModel.IsCompanyTabSelected = currentSelectedTab.Text.Equals(UIConstants.companyTab);
            // The hint shows only on the company tab, with an update pending and no refresh
            // running.
            viewModel.IsPullToRefreshLabelsVisible = viewModel.IsCompanyTabSelected && isUpdateAvailable && !viewModel.IsRefreshing;

            // The search bar stays visible on the company tab even during a refresh; on other tabs
            // it hides while refreshing.
            viewModel.IsSearchBarVisible = viewModel.IsCompanyTabSelected || !viewModel.IsRefreshing;            
            viewModel.IsDeviceTabSelected = currentSelectedTab.Text.Equals(UIConstants.deviceTab);
            viewModel.IsStatusTabSelected = currentSelectedTab.Text.Equals(UIConstants.statusTab);

            // On UWP visibility is set directly per tab instead of relying on bindings alone.
            if (Device.RuntimePlatform == Device.UWP)
            {
                if (viewModel.IsDeviceTabSelected)
                {
                    CompanyListView.IsVisible = false;
                    CompanyBtnGrid.IsVisible = false;
                    refreshLabels.IsVisible = true;
                    statusLayout.IsVisible = false;
                }
                else if (viewModel.IsCompanyTabSelected)
                {
                    CompanyListView.IsVisible = true;
                    CompanyBtnGrid.IsVisible = true;
                    refreshLabels.IsVisible = false;
                    statusLayout.IsVisible = false;                     
                }
                else
                {
                    CompanyListView.IsVisible = false;
                    CompanyBtnGrid.IsVisible = false;
                    refreshLabels.IsVisible = false;
                    statusLayout.IsVisible = true;
                }                
            }

            // Reapplies the current search text to the newly selected tab's list.
            UpdateListForSearchText();
            viewModel.SetRefreshLabelsForSelectedTab();
            if (viewModel.IsCompanyTabSelected)
            {                
                // The tap-to-update gesture only works on the company tab; it is removed first so
                // repeated company selections attach it only once.
                refreshLabels.GestureRecognizers.Remove(updateTapGesture);
                refreshLabels.GestureRecognizers.Add(updateTapGesture);
            }
            else
            {
                refreshLabels.GestureRecognizers.Remove(updateTapGesture);
            }

            progressDialog.Hide();
        }
        
        

        //Filters the current datasource for the searched text.
        private void UpdateListForSearchText()
        {
            OnSearchTextChanged(this, new TextChangedEventArgs(null, searchBar.Text));
        }

        //Event handler for the company and devices tabs
        protected async void OnTabClicked(object sender, EventArgs e)
        {
            // Android waits a configured delay before switching tabs.
            if (Device.RuntimePlatform == Device.Android)
                await Task.Delay(Constants.tabSwitchDelayInDashboardStatistics);

            TabButton btn = (TabButton)sender;
            // btn is cast before this check, so a sender of the wrong type throws before reaching
            // here.
            if (sender != null)
            {
                // Stored statically so the selected tab outlives this page instance.
                SystemViewModel.currentTab = btn.Text; //Will help us to restore back the tab to the same state if the user switches tabs

                //We set the current tab in a separate method , as we need to use the same method when we change the tabs programmatically
                await setCurrentTab(btn);
            }
        }

        public async void OnExportBtnTapped(object sender, EventArgs e)
        {
            // Uses the non-awaiting lock, released once at the end whichever branch ran.
            if (TapLockExtensions.AcquireTapLock(this))
            {
                // Export runs only with at least one company; a null model or an empty list shows
                // the error instead.
                if (viewModel != null && viewModel.CompanyDataSource != null && viewModel.CompanyDataSource.Count > 0)
                {
                    ExcelExporterUtil excelExporter = new ExcelExporterUtil();

                    var progress = DependencyService.Get<IProgressDialog>(DependencyFetchTarget.GlobalInstance);

                    progress.Init(UIConstants.exportingReport);
                    progress.Show();
                    List<object> objectList = viewModel.CompanyDataSource.Cast<Object>().ToList();
                    await excelExporter.createExcelSheet(objectList, ExportingDataModelType.COMPANY);
                    progress.Hide();
                }
                else
                {
                    //if the list is empty
                    if (Device.RuntimePlatform == Device.UWP)
                    {
                        await Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.noCompanyToExportError, UIConstants.OK);
                    }
                    else if (Device.RuntimePlatform == Device.Android)
                    {
                        UserDialogs.Instance.Alert(UIConstants.noCompanyToExportError, UIConstants.error, UIConstants.OK);
                    }
                    else if (Device.RuntimePlatform == Device.iOS)
                    {
                        await DisplayAlert(UIConstants.error, UIConstants.noCompanyToExportError, UIConstants.OK);
                    }
                }


                TapLockExtensions.ReleaseTapLock(this);
            }
        }

        public void OnSearchTextChanged(object sender, TextChangedEventArgs e)
        {
            // Filtering is delegated to the view model; this also runs with a null sender when
            // tabs change.
            viewModel.SearchDataSourceForSearchText(e.NewTextValue);            
        }        
    }
}
