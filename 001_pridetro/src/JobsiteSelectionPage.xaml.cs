/*
 * Lists the locally stored jobsites and lets the user pick one. Tapping a different site, or any
 * site after a fetch has started, clears the per-site tables and points DataManager at the new
 * site. It then authenticates the device and refreshes every API behind a progress overlay. The
 * result arrives as a RefreshStatus message; OnRefreshCompleted hides the overlay, stores the
 * outcome and opens DashboardPage on success. Tapping the already loaded site before any fetch
 * goes straight to the dashboard. Network-error alerts are subscribed in OnAppearing and removed
 * in OnDisappearing, and the hardware back button is ignored.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using pridetro.Pages;
using NodaTime.Extensions;

using ListView = Xamarin.Forms.ListView;
using pridetro.DAO;

namespace pridetro
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobsiteSelectionPage : BaseContentPage
    {
        /// <summary>
        /// Filled by the async load in the constructor; onItemTapped maps a tapped row back to its
        /// full record by code.
        /// </summary>
        List<JobSiteObject> jobSiteList;
		/// <summary>
		/// One row per jobsite, built only when the loaded list is non-empty; otherwise it stays
		/// null.
		/// </summary>
		ObservableCollection<JobsiteListItem> listSource;
        /// <summary>
        /// Set when a network error is reported; it suppresses the jobsite-failure alert and is
        /// cleared after each refresh completes.
        /// </summary>
        bool hasNetworkFailed;
        /// <summary>
        /// The row currently ticked; setUISelection unticks it before ticking the next one, so only
        /// one row is marked.
        /// </summary>
        JobsiteListItem previousSelectedJobsite;
        /// <summary>
        /// Code of the site whose data DataManager holds; each tap compares against it to decide
        /// whether to fetch or navigate.
        /// </summary>
        string currentJobsiteCode;
        JobsiteListItem prevFetchedJobSite;
        JobsiteListItem currentSelectedJobSite;
        /// <summary>
        /// Becomes true after the first fetch starts and is never cleared here, so every later tap
        /// passes the check in onJobsiteSelected and refetches.
        /// </summary>
        private bool _isJobSiteReset;
        /// <summary>
        /// Restored by DismissCustomProgressBar after fetchData dims the list to 0.2.
        /// </summary>
        double jobsiteLayoutOpacity = 1;

        MenuPopUpViewModel menuPopUpVM;
        private bool hasJobsiteChanged = false;

        public JobsiteSelectionPage()
        {
            InitializeComponent();
            setNavigationBar();
            setMenuPopupViewModel();

            // Read before the async load; when true, the stored current site is pre-ticked once
            // the list exists.
            var jobsiteSelected = DependencyService.Get<IUserDefaults>().jobsiteSelection();
            DataManager.getDataManager().setInitialSequenceIndicator(true);

            // Loading and list building run on the main thread because they touch UI elements; the
            // DAO call is awaited inside.
            Device.BeginInvokeOnMainThread(async () =>
            {
                List<JobSiteObject> listOfJobsites = await new JobsiteDetailsDAO().getJobSiteDetails();
                jobSiteList = listOfJobsites;

                // With a null or empty list, no template or source is set and Content is not
                // swapped to the list layout.
                if (jobSiteList != null && jobSiteList.Count > 0)
                {
                    prepareListSource();
                    prepareListView();
                }

                // Non-short-circuit &: the null check and the flag are both evaluated. If the list
                // was empty, listSource is still null and the lookup below yields null.
                if (DataManager.getDataManager().currentJobSiteDetail != null & jobsiteSelected)
                {
                    currentJobsiteCode = DataManager.getDataManager().currentJobSiteDetail.code;
                    JobsiteListItem selectedJobsiteItem = listSource?.FirstOrDefault(x => x.Code.Equals(currentJobsiteCode));

                    // Pre-selection only ticks the row; it does not fetch or navigate.
                    if(selectedJobsiteItem != null)
                    {
                        setUISelection(selectedJobsiteItem);
                    }
                }
            });

            App.DisContinueFetchTask += (s, e) =>
            {
                //when app returns from background dont show network unavailable alert for jobsite selection page
                MessagingCenter.Unsubscribe<RestService, string>(this, Constants.networkError);
            };

            // These progress handlers are added once in the constructor and not removed in this
            // class.
            CrewScanController.getInstance().FetchingAPIEvent += (sender, e) => customprogressbar.UpdateProgressBarLabel(e);
            APITracker.FetchingAPIEvent += (sender, e) => customprogressbar.UpdateProgressBarLabel(e);
            APITracker.UpdateAPIEvent += (sender, e) => customprogressbar.UpdateProgressBarStatus(e);
            WhiteListDAO.UpdateAPIEvent += (sender, e) => customprogressbar.UpdateProgressBarStatus(e);
            // Subscribed in the constructor, unsubscribed in OnDisappearing and re-added in
            // OnAppearing, so returning to this page still receives refresh results.
            MessagingCenter.Subscribe<APITracker, bool>(this, Constants.RefreshStatus, (sender, values) => OnRefreshCompleted(values));

            // The tap lock stops a second menu action from starting while one is still awaited.
            menuPopUpVM.SettingMenuItemSelectedEvent += async (s, e) =>
            {
                if (this.AcquireAwaitTapLock())
                {
                    await OnMenuItemSelected(e);
                    this.ReleaseTapLock();
                }
            };
            
            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (s, e) => {                
                // handle the tap
                dismissSettingsPopup();
            };
            // Tapping the backdrop layout closes the settings popup.
            settingsLayout.GestureRecognizers.Add(tapGestureRecognizer);

            if (Device.RuntimePlatform == Device.UWP)
            {
                settingspopupView.TranslationY = 56;
            }
        }

        private void setNavigationBar()
        {
            // The system bar is hidden; the page's own NavigationBar control is shown in its
            // place.
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.IsVisible = true;
            NavigationBar.PageTitle.Text = UIConstants.jobsitePageTitle;

            if (Device.RuntimePlatform == Device.UWP)
                NavigationBar.RightToolBarButton.ImageSource = Xamarin.Forms.ImageSource.FromFile(ImageConstants.dropdownIcon);
            else
                NavigationBar.RightToolBarButton.ImageSource = (FileImageSource)ImageSource.FromFile(ImageConstants.dropdownIcon);

            // The right toolbar button opens the settings popup; fetchData disables it while a
            // refresh runs.
            NavigationBar.RightToolBarButton.Clicked += (sender, e) => {
                setPopupVisiblity();
            };

            NavigationBar.IsOnlyInternetBtn = false;
            NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
        }

        async Task OnMenuItemSelected(String option)
        {            
            // The menu list is hidden before the operation runs; the remaining popup views are
            // hidden once it finishes.
            settingspopupView.IsVisible = false;
            await PerformMenuSelectionOperation(option);            
            dismissSettingsPopup();            
        }

        /// <summary>
        /// All three popup views are hidden together; setPopupVisiblity shows the same three.
        /// </summary>
        private void dismissSettingsPopup()
        {
            PopupContainerLayout.IsVisible = false;

            settingspopupView.IsVisible = false;
            settingsLayout.IsVisible = false;
        }

        private void setMenuPopupViewModel()
        {
            var menuItems = Constants.JobsiteSettings;
            menuPopUpVM = MenuPopUpViewModelCreator.getPopupListViewModel(menuItems);

            settingspopupView.setViewModel(menuPopUpVM);
            this.settingspopupView.BindingContext = menuPopUpVM;
        }

        private void setPopupVisiblity()
        {
            PopupContainerLayout.IsVisible = true;
            settingspopupView.IsVisible = true;
            settingsLayout.IsVisible = true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {               
                NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });

            // Unsubscribing first keeps a single RefreshStatus handler, since the constructor also
            // subscribes.
            MessagingCenter.Unsubscribe<APITracker, bool>(this, Constants.RefreshStatus);
            MessagingCenter.Subscribe<APITracker, bool>(this, Constants.RefreshStatus, (sender, values) => OnRefreshCompleted(values));

            hasJobsiteChanged = false;

            // A network error marks the failure and removes the overlay. The generic unavailable
            // code is shown as the friendly message; any other text is shown as received.
            MessagingCenter.Subscribe<RestService, string>(this, Constants.networkError, (sender, values) =>
            {                               
                hasNetworkFailed = true;
                if (customprogressbar.IsVisible == true)
                {
                    DismissCustomProgressBar();
                }

                if (values.Equals(Constants.networkUnavailable))
                    DisplayAlert(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
                else
                    DisplayAlert(UIConstants.error, values, UIConstants.OK);
            });

            // This alert is skipped when a network error has already been reported for the current
            // attempt.
            MessagingCenter.Subscribe<RestService>(this, Constants.jobsiteSelectionFailAlert, (sender) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (!hasNetworkFailed)
                    {
                        DisplayAlert(UIConstants.error, Constants.jobsiteSelectionFailAlert, UIConstants.OK);
                    }
                });
            });
        }

        /// <summary>
        /// Reverses what fetchData does: hides the overlay, re-enables the list and menu button,
        /// and restores colour and opacity.
        /// </summary>
        void DismissCustomProgressBar()
        {
            customprogressbar.IsVisible = false;
            jobsiteListLayout.IsEnabled = listView.IsEnabled = true;
            jobsiteListLayout.BackgroundColor = Color.White;
            jobsiteListLayout.Opacity = jobsiteLayoutOpacity;

            NavigationBar.RightToolBarButton.IsEnabled = true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Clears the highlighted row when leaving the page.
            listView.SelectedItem = null;

            // With these removed, a RefreshStatus or error message sent while another page is
            // showing is not handled here.
            MessagingCenter.Unsubscribe<RestService, string>(this, Constants.networkError);
            MessagingCenter.Unsubscribe<RestService>(this, Constants.jobsiteSelectionFailAlert);
            MessagingCenter.Unsubscribe<APITracker, bool>(this, Constants.RefreshStatus);           
        }

        async Task onJobsiteSelected(JobSiteObject selectedJobsite)
        {
            if (selectedJobsite != null)
            {
                // A fetch starts when the tapped site differs from the loaded one, or once any
                // fetch has already begun.
                if ((currentJobsiteCode != selectedJobsite.code) || _isJobSiteReset)
                {
                    if (DependencyService.Get<INetworkConnectivity>().isNetworkConnected())
                    {
                        // Tables are wiped only when the ticked row's code differs from the loaded
                        // code. For example, loaded "A" and tapped "B" wipes them, while
                        // refetching "A" after a reset keeps them.
                        if (!(currentSelectedJobSite?.Code).Equals(currentJobsiteCode))
                        {
                            CrewScanController.getInstance().GetAPITracker().ResetAPIStates();
                            ResetJobsite();
                        }

                        _isJobSiteReset = true;
                        
                        // The stored selection flag stays false until OnRefreshCompleted writes
                        // the refresh result.
                        DependencyService.Get<IUserDefaults>().setJobsiteSelection(false);

                        JobSiteDetails jobSiteDetails = new JobSiteDetails(selectedJobsite.code, selectedJobsite.name, selectedJobsite.timezone, selectedJobsite.image, selectedJobsite.features);
                        this.prevFetchedJobSite = previousSelectedJobsite;
                        // DataManager is pointed at the new site before the fetch, which
                        // presumably reads it. currentJobsiteCode is updated to match.
                        DataManager.getDataManager().currentJobSiteDetail = jobSiteDetails;
                        currentJobsiteCode = jobSiteDetails.code;
                        // fetchData is async void and not awaited, so this method returns and the
                        // tap lock is released while the refresh continues; the overlay then
                        // blocks the list instead.
                        fetchData(jobSiteDetails);
                    }
                    else
                    {
                        await DisplayAlert(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
                    }
                    return;
                }
            }

            // Reached when the loaded site is tapped again before any fetch: the selection is
            // stored as done and the dashboard opens.
            if (currentJobsiteCode == selectedJobsite.code)
            {
                DependencyService.Get<IUserDefaults>().setJobsiteSelection(true);
                await Navigation.PushAsync(new DashboardPage());
            }
            else
            {
                await DisplayAlert(UIConstants.error, UIConstants.jobsiteSelectionFailAlert, UIConstants.OK);
            }
        }                

        async Task<bool> GetDeviceAuthentication()
        {
            return await CrewScanController.getInstance().GetDeviceAuth();
        }

        /// <summary>
        /// Deletes all jobsite-specific rows so data from the previous site cannot mix with the new
        /// one. Channel-tag mappings are deleted after the channels and tags, and KIOSK settings
        /// only on UWP.
        /// </summary>
        void ResetJobsite()
        {
            //clear jobsite related details from table            
            WorkerDAO workerDAO = new WorkerDAO();
            workerDAO.deleteAllWorkers();

            AttendanceDAO attendanceDAO = new AttendanceDAO();
            attendanceDAO.deleteAllAttendanceDetails();

            CompanyDAO companyDAO = new CompanyDAO();
            companyDAO.deleteAllCompanyDetails();

            DeviceDAO deviceDAO = new DeviceDAO();
            deviceDAO.deleteAllDeviceDetails();

            TradeDAO tradeDAO = new TradeDAO();
            tradeDAO.deleteAllTradeDetails();

            ZoneDetailsDAO zoneDAO = new ZoneDetailsDAO();
            zoneDAO.deleteAllZoneDetails();

            ChannelDAO channelDao = new ChannelDAO();
            channelDao.deleteChannelDetails();

            TagDAO tagDao = new TagDAO();
            tagDao.deleteTags();

            channelDao.deleteChannelTagMapping();

            CustomFieldDAO customfieldDao = new CustomFieldDAO();
            customfieldDao.deleteCustomField();          

            if (Device.RuntimePlatform == Device.UWP)
            {
                var kioskSettingsDAO = new KIOSKSettingsDAO();
                kioskSettingsDAO.DeleteKIOSKSettings();
            }
        }

        /// <summary>
        /// Keeps exactly one ticked row and records it as the current tap target for
        /// onJobsiteSelected.
        /// </summary>
        void setUISelection(JobsiteListItem selectedJobsite)
        {
            if (previousSelectedJobsite != null)
            {
                previousSelectedJobsite.IsSelected = false;
            }
            selectedJobsite.IsSelected = true;
            previousSelectedJobsite = selectedJobsite;
            this.currentSelectedJobSite = selectedJobsite;
            hasJobsiteChanged = true;
        }

        void prepareListSource()
        {
            listSource = new ObservableCollection<JobsiteListItem>();
            foreach (JobSiteObject site in jobSiteList)
            {                
                listSource.Add(new JobsiteListItem(site.name, site.code));
            }
        }

        private void prepareListView()
        {
            DataTemplate jobsiteSource = new DataTemplate(typeof(CustomOptionListCell));
            listView.ItemTemplate = jobsiteSource;
            listView.ItemsSource = listSource;

            // prepareListView runs only from the constructor's load, so this handler is attached
            // once.
            listView.ItemTapped += onItemTapped;
            // The page content switches to the outer layout only after a non-empty list has been
            // bound.
            Content = jobsiteSelectionOuterLayout;
        }

		async void onItemTapped(object sender, ItemTappedEventArgs eventArgs)
		{
            if(eventArgs.Item != null)
            {
                var listItem = eventArgs.Item as JobsiteListItem;
                // Non-row items are ignored, and the tap lock drops taps that arrive while one is
                // still being processed.
                if (listItem != null && this.AcquireAwaitTapLock())
                {
                    setUISelection(listItem);
                    // The first jobsite with a matching code is used.
                    JobSiteObject selectedJobsite = jobSiteList.FirstOrDefault(x => x.code.Equals(listItem.Code));
                    await onJobsiteSelected(selectedJobsite);
                    this.ReleaseTapLock();
                }
            }
        }

        async void fetchData(JobSiteDetails jobSiteDetails)
        {
            // If authentication fails, only an alert is shown; no overlay appears and no refresh
            // starts.
            bool isAuthenticated = await GetDeviceAuthentication();
            if (isAuthenticated)
            {
                customprogressbar.IsVisible = true;
                customprogressbar.setProgressDisplayType(false);
                customprogressbar.setTotalNumberOfTasks(Constants.TotalApiCalls);
                // The progress bar starts from the tracker's completed count, out of the fixed
                // total number of API calls.
                customprogressbar.setCompletedTaskCount(CrewScanController.getInstance().GetAPITracker().TasksCompleted);

                jobsiteListLayout.IsEnabled = listView.IsEnabled = false;
                NavigationBar.RightToolBarButton.IsEnabled = false;

                jobsiteListLayout.BackgroundColor = Color.Gray;
                jobsiteListLayout.Opacity = 0.2;

                // Completion is not read from this await; it arrives through the RefreshStatus
                // message handled by OnRefreshCompleted.
                await CrewScanController.getInstance().RefreshAllAPI();
            }
            else
            {
                await DisplayAlert(UIConstants.alert, UIConstants.DeviceAuthenticationFailed, UIConstants.OK);
            }
        }

        void resetNetworkStatus()
        {
            hasNetworkFailed = false;
        }

        async void OnRefreshCompleted(bool status)
        {          
            // The refresh result becomes the stored selection flag, which is read back further
            // down to decide on the failure alert.
            DependencyService.Get<IUserDefaults>().setJobsiteSelection(status);
            DataManager.getDataManager().setInitialSequenceIndicator(false);
            // Only IsSuccessful is set, so the first branch depends on the default value
            // APICallStatus gives DidAttendanceCallFail.
            APICallStatus currentAPICallStatus = new APICallStatus();
            currentAPICallStatus.IsSuccessful = status;
            try
            {
                DismissCustomProgressBar();
                if (currentAPICallStatus.DidAttendanceCallFail && currentAPICallStatus.IsSuccessful)
                {
                    await DisplayAlert(UIConstants.alert, currentAPICallStatus.Message, UIConstants.OK);

                    await Navigation.PushAsync(new DashboardPage());
                }
                else if (currentAPICallStatus.IsSuccessful)
                {
                    await Navigation.PushAsync(new DashboardPage());
                }

                // After a failed refresh the stored flag is false, so the failure alert is shown
                // and the user stays on this page.
                if (!DependencyService.Get<IUserDefaults>().jobsiteSelection())
                {
                    await DisplayAlert(UIConstants.error, UIConstants.jobsiteSelectionFailAlert, UIConstants.OK);
                }
            }
            catch (Exception)
            {

            }
            resetNetworkStatus();

            // API states are reset only after success; after a failure they are kept.
            if (status)
            {
                CrewScanController.getInstance().GetAPITracker().ResetAPIStates();
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the hardware back button, so this page cannot be left that
            // way.
            return true;
        }
        static bool shouldDisplayDefaultAlert = true;
    }
}
