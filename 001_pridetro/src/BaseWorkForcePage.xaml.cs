/*
 * Base page for a workforce screen with Workers and Assets tabs, a search bar whose category is
 * picked from a popup, and navigation to worker detail or enrollment; subclasses supply item taps,
 * title, pull-to-refresh and add-worker handling. The constructor builds the popup before the
 * first setCurrentTab, which needs popupVM and viewModel. OnAppearing subscribes to messages and
 * the search handler, and OnDisappearing removes the network-error subscription and that handler.
 * Tab and category changes both push the category to viewModel and replay any existing search
 * text. OnDiffInfoUpdate raises a pending-update flag that Refresh clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using pridetro.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace pridetro
{
    public abstract partial class BaseWorkForcePage : BaseUpdateContentPage
    {
        /// <summary>
        /// Assigned in the constructor before any tab or search call; the search bar's TextChanged
        /// handler lives on it.
        /// </summary>
        protected WorkForceViewModel viewModel;
        /// <summary>
        /// Stays null until the "Tag ID" category is chosen; it is what the scanner button hands to
        /// the scanner.
        /// </summary>
        protected EnrollWorkerViewModel enrollWorkerViewModel;
        protected BasePopupViewModel popupVM;
        /// <summary>
        /// Set only through setCurrentTab; getWorkforceImage assumes it is non-null.
        /// </summary>
        protected TabButton currentSelectedTab;
        private string pageTitle;
        /// <summary>
        /// Null until the first setCurrentTab, which then defaults it to Constants.name.
        /// </summary>
        protected string selectedSearchType;

        public abstract void onItemTapped(object sender, ItemTappedEventArgs e);
        public abstract void initPullToRefresh();
        public abstract string getTitle();
        public abstract void onAddWorkerPressed();
        public Grid getWorkforceTabs() { return workForceTabs; }
        public TapLockVars TapLockVars { get; set; }

        public CustomSearchBar GetSearchBar() { return searchBar; }

        public BaseWorkForcePage()
        {
            InitializeComponent();
            viewModel = WorkForceViewModel.getWorkForceViewModel();
            BindingContext = viewModel;
            setPopupViewModel();
            selectWorkForceItem();
            setCurrentTab(workerTabBtn);
            SubscribeForDiffInfo(this);
            refreshLabels.GestureRecognizers.Add(updateTapGesture);
        }

        protected override void OnDiffInfoUpdate()
        {
            // Only flags that newer data exists; the list itself is reloaded later by Refresh.
            viewModel.IsUpdateLabelVisible = true;
            viewModel.SetLastUpdatedTime();
        }

        protected override async Task Refresh()
        {
            await viewModel.setWorkForceList(null);
            viewModel.IsUpdateLabelVisible = false;
        }

        public async Task CheckIfCanNaviagateFromWorkforce(Worker selectedWorker = null, bool isBackBtnTapped = false)
        {
            await navigateFromWorkforce(selectedWorker, isBackBtnTapped);
        }

        /// <summary>
        /// Returns the argument unchanged unless an update is pending. Otherwise it reloads the
        /// list, re-reads the worker by id, and returns null after an alert if the worker no longer
        /// exists. The argument must be non-null when the flag is set, since its id is read.
        /// </summary>
        public async Task<Worker> GetUpdatedWorkerIfAvailable(Worker selectedWorker)
        {
            if (viewModel.IsUpdateLabelVisible)
            {
                IProgressDialog progressDialog = DependencyService.Get<IProgressDialog>();
                progressDialog.Init(Constants.updating);
                progressDialog.Show();
                await Task.Delay(100);
                await Refresh();
                selectedWorker = await new WorkerDAO().getWorkerByID(selectedWorker.id);
                progressDialog.Hide();
                if (selectedWorker == null)
                {
                    await DisplayAlert(UIConstants.alert, "Worker has been deleted. Redirecting to Workforce List.", UIConstants.OK);
                }
            }
            return selectedWorker;
        }

        /// <summary>
        /// Three outcomes: back tap pops the page, a worker opens its detail page, and a null
        /// worker without back opens enrollment.
        /// </summary>
        public async Task navigateFromWorkforce(Worker selectedWorker, bool isBackBtnTapped)
        {
            if (isBackBtnTapped)
            {
                await Navigation.PopAsync();
            }
            else if (selectedWorker != null)
            {
                IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init(Constants.retrievingWorkerInfo);
                dialog.Show();
                if (Device.RuntimePlatform == Device.Android)
                {
                    await Task.Delay(Constants.workerRetreivalDelay);
                }
                // Pushed without animation, and the dialog is hidden only after the push
                // completes.
                await Navigation.PushAsync(new WorkerDetailPage(selectedWorker), false);
                dialog.Hide();
            }
            else
            {
                await Navigation.PushAsync(new EnrollWorker());
            }
        }

        public void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.leftToolBarIconTap.Tapped += async (sender, e) =>
            {
                // The handler acts only when AcquireAwaitTapLock returns true, and releases the
                // lock after navigation finishes.
                if (this.AcquireAwaitTapLock())
                {
                    await CheckIfCanNaviagateFromWorkforce(null, true);
                    this.ReleaseTapLock();
                }
            };
            NavigationBar.PageTitle.Text = getTitle();
            NavigationBar.IsOnlyInternetBtn = false;
            NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            NavigationBar.RightToolBarButton.ImageSource = getWorkforceImage();
            NavigationBar.RightToolBarButton.Clicked += (sender, e) =>
            {
                onAddWorkerPressed();
            };
        }

        /// <summary>
        /// The add-worker icon shows as enabled only while the Workers tab is selected.
        /// </summary>
        public virtual FileImageSource getWorkforceImage()
        {
            if (!currentSelectedTab.Equals(workerTabBtn))
            {
                return (FileImageSource)ImageSource.FromFile(ImageConstants.addWorkerDisabled);
            }
            return (FileImageSource)ImageSource.FromFile(ImageConstants.addWorker);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });

            MessagingCenter.Subscribe<RestService, string>(this, pridetro.Constants.networkError, (sender, values) =>
            {
                // The networkUnavailable code is swapped for a readable message; any other string
                // is shown as-is. Both alerts are run on the main thread.
                if (values.Equals(pridetro.Constants.networkUnavailable))
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        DisplayAlert(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
                    });
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        DisplayAlert(UIConstants.error, values, UIConstants.OK);
                    });
                }
            });
            // Reapplying the saved tab re-sets the search category and replays the search text on
            // every appearance.
            if (currentSelectedTab == null)
            {
                setCurrentTab(workerTabBtn);
            }
            else
            {
                setCurrentTab(currentSelectedTab);
            }
            if (viewModel != null)
            {
                // Paired with the removal in OnDisappearing so only one handler is attached while
                // the page is visible.
                searchBar.TextChanged += viewModel.OnSearchTextChanged;
            }
            searchBar.CancelButtonColor = Color.Black;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MessagingCenter.Unsubscribe<RestService, string>(this, pridetro.Constants.networkError);
            searchBar.TextChanged -= viewModel.OnSearchTextChanged;
        }

        /// <summary>
        /// Returns the user's choice; only on Yes is the running refresh task cancelled.
        /// </summary>
        protected async Task<bool> ShowrefreshAlert()
        {
            bool alertResult = await DisplayAlert(UIConstants.alert, UIConstants.StopRefreshAlert, UIConstants.Yes, UIConstants.No);
            if (alertResult)
            {
                CrewScanController.getInstance().cancelRefreshTask(this, EventArgs.Empty);
            }
            return alertResult;
        }

        private void setPopupViewModel()
        {
            List<PopupListObject> popupObjects = getSearchCategoryListSource();
            // Single-selection list; selectSearchTypeBtn shows it and OnButtonTapped hides it.
            popupVM = PopupViewModelCreator.getPopupListViewModel(popupObjects, ListSelectionTypes.SINGLE);
            popupView.setViewModel(popupVM);
            popupView.BindingContext = popupVM;
            popupVM.ButtonTapped += OnButtonTapped;
            popupVM.vmPopupTitle = UIConstants.searchCatergory;
            selectSearchTypeBtn.Clicked += async (sender, e) =>
            {
                PopupContainerLayout.IsVisible = true;
            };
            openScannerbtn.Clicked += async (sender, e) =>
            {
                // Reads the first ScanCameraOption row; with an empty table the result is null and
                // the null-conditional sends the flow to QRTagScanner.
                ScanCameraOption selectedScanCameraOption = await DBHandler.Instance.GetDataBase().Table<ScanCameraOption>().FirstOrDefaultAsync();
                if (selectedScanCameraOption?.SelectedScanOption == StringConstants.BrimetoEmpower)
                {
                    await DependencyService.Get<IQRCodeScanner>().ScanWithEmpower(enrollWorkerViewModel, true);
                }
                else
                {
                    await Navigation.PushAsync(new QRTagScanner(enrollWorkerViewModel));
                }
            };
        }

        protected List<PopupListObject> getSearchCategoryListSource()
        {
            List<PopupListObject> popupObjects = new List<PopupListObject>();
            foreach (string searchType in Constants.searchCategoryWorkerList)
            {
                // Each category string is used as both the display name and the value.
                popupObjects.Add(new PopupListObject(searchType, searchType));
            }
            return popupObjects;
        }

        protected void OnButtonTapped(object sender, PopupButtonTappedEventArgs args)
        {
            // The popup is hidden even when nothing was selected, in which case the category stays
            // as it was.
            PopupContainerLayout.IsVisible = false;
            if (args != null && args.selectedListObjectList != null && args.selectedListObjectList.Count > 0)
            {
                selectedSearchType = args.selectedListObjectList[0].Name;
                viewModel.setSearchCategory(selectedSearchType);
                // The search is replayed before the bar's binding is switched below.
                searchIfSearchTextExists();
                if (selectedSearchType == "Tag ID")
                {
                    // A fresh model each time "Tag ID" is picked, so the bar's text follows its
                    // TagID.
                    enrollWorkerViewModel = new EnrollWorkerViewModel();
                    searchBar.BindingContext = enrollWorkerViewModel;
                    searchBar.SetBinding(SearchBar.TextProperty, new Binding("TagID"));
                }
                else
                {
                    // Any other category binds the bar back to the page's own view model.
                    searchBar.BindingContext = BindingContext;
                }
            }
        }

        protected async void selectWorkForceItem()
        {
            // Without the list view the page shows an error and pops itself.
            if (this.GroupedView != null)
            {
                this.GroupedView.ItemTapped += this.onItemTapped;
                GroupedView.IsVisible = true;
            }
            else
            {
                await DisplayAlert(UIConstants.error, UIConstants.workforceErrorMsg, UIConstants.OK);
                await Navigation.PopAsync();
            }
        }

        /// <summary>
        /// Unhighlights the old tab, highlights the new one, and rebuilds the popup list for that
        /// tab's text.
        /// </summary>
        protected void setCurrentTab(TabButton btn)
        {
            if (currentSelectedTab != null)
            {
                currentSelectedTab.setNormalState();
            }
            currentSelectedTab = btn;
            currentSelectedTab.setTappedState();
            popupVM.resetSearchList(currentSelectedTab.Text);
            // The previous category is kept unless none exists yet, or Trade is selected while
            // moving to Assets. Example: Trade on Workers, then tap Assets, gives Name.
            if (selectedSearchType == null || (selectedSearchType == Constants.trade && currentSelectedTab.Text == UIConstants.assetsTab))
            {
                viewModel.setSearchCategory(Constants.name);
                popupVM.setSelectionInUI(Constants.name);
                selectedSearchType = Constants.name;
                searchIfSearchTextExists();
            }
            else
            {
                viewModel.setSearchCategory(selectedSearchType);
                popupVM.setSelectionInUI(selectedSearchType);
                searchIfSearchTextExists();
            }
            NavigationBar.RightToolBarButton.ImageSource = getWorkforceImage();
            // The add button ignores taps on the Assets tab.
            NavigationBar.RightToolBarButton.InputTransparent = btn.Equals(assetsTabBtn);
            // Guard users always get a disabled add button, whichever tab is active.
            if (App.Role == Role.Guard)
            {
                NavigationBar.RightToolBarButton.ImageSource = ImageSource.FromFile(ImageConstants.addWorkerDisabled);
                NavigationBar.RightToolBarButton.InputTransparent = true;
            }
        }

        protected async void OnTabClicked(object sender, EventArgs e)
        {
            TabButton selectedTab = (TabButton)sender;
            // Tapping the already-selected tab does nothing.
            if (selectedTab != currentSelectedTab)
            {
                String messageToDisplay = selectedTab.Text.Equals(UIConstants.workersTab) ? UIConstants.fetchingWorkers : UIConstants.fetchingAssets;
                IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init(messageToDisplay);
                dialog.Show();
                if (Device.OS == TargetPlatform.Android)
                {
                    await Task.Delay(Constants.tabSwitchDelayInDashboardStatistics);
                }
                if (sender != null)
                {
                    // The list source is switched before setCurrentTab so the replayed search
                    // filters the new list.
                    viewModel.changeListSource(selectedTab.Text);
                    setCurrentTab(selectedTab);
                }
                dialog.Hide();
            }
        }

        private void searchIfSearchTextExists()
        {
            // Empty or null text skips the replay. Otherwise the text is sent as a change from ""
            // so filtering runs again under the current category and list.
            string searchValue = searchBar.Text;
            if (!String.IsNullOrEmpty(searchValue))
            {
                TextChangedEventArgs eventArgs = new TextChangedEventArgs("", searchValue);
                viewModel.OnSearchTextChanged(null, eventArgs);
            }
        }
    }
}
