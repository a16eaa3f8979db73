/*
 * Runs the jobsite dashboard page: an attendance count, six widget buttons in a two-row grid, a
 * custom navigation bar and a settings popup menu, each of which leads to other pages or to a data
 * refresh. The constructor builds the view and popup model, then subscribes to progress events
 * from the scan controller, API tracker and whitelist DAO to drive the progress bar. OnAppearing
 * registers MessagingCenter handlers for network errors, attendance updates, refresh results and
 * channel creation, and OnDisappearing removes four of them. Most taps go through the
 * TapLockExtensions lock, so a second tap is ignored while a handler runs. Alerts appear after a
 * 500 ms delay through IMessagingService on UWP and through Acr.UserDialogs on other platforms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using pridetro.DAO;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace pridetro
{
    public partial class DashboardPage : BaseContentPage
    {
        /// <summary>
        /// Attendance count from the view model; -1 means no count could be read, and 0 is a real
        /// count of no onsite workers.
        /// </summary>
        int attendanceCount = -1;
        DashboardViewModel viewModel = new DashboardViewModel();
        /// <summary>
        /// Set to today in setAttendanceDate and passed on when a pending refresh runs in
        /// OnAppearing.
        /// </summary>
        DateTime dateSelected;
        /// <summary>
        /// Set when the stored attendance belongs to another date; OnAppearing uses it once and
        /// then clears it.
        /// </summary>
        bool shouldRefreshAttendance;
        bool isNetworkAvailable;

        /// <summary>
        /// The six widget buttons are created in setTappedRecognizers, which the constructor must
        /// call before the Guard check disables two of them.
        /// </summary>
        CustomImageButton workforceBtn;
        CustomImageButton reportsBtn;
        CustomImageButton textUsersBtn;
        CustomImageButton refreshBtn;
        CustomImageButton systemBtn;
        CustomImageButton attendanceBtn;

        /// <summary>
        /// Built in setPopupViewModel; the constructor subscribes to its menu event, so that call
        /// must come first.
        /// </summary>
        MenuPopUpViewModel popupVM;

        TimerUtil timer = new TimerUtil();

        /// <summary>
        /// Shared view model fetched in onAttendanceTapped and passed to the graphical dashboard
        /// page.
        /// </summary>
        GraphicalDashboardViewModel graphicalViewModel;
        GraphicalDashboardPage graphicalDashboardpage;        

        public DashboardPage()
        {
            // The view model is bound before InitializeComponent, and the helper calls that follow
            // need the named XAML elements it creates, so they must come after it.
            BindingContext = viewModel;
            InitializeComponent();
            setNavigationBar();
            setAttendanceDate();
            setTappedRecognizers();            
            setPopupViewModel();
            timer.StartTimers();

            // When the app raises DisContinueFetchTask, this page stops listening for network
            // error messages.
            App.DisContinueFetchTask = App.DisContinueFetchTask + (EventHandler)((sender, e) =>
            {
                MessagingCenter.Unsubscribe<RestService>(this, Constants.networkError);
            });

            // Fetch progress from the controller and tracker updates the progress label, while
            // tracker and whitelist updates change its status.
            CrewScanController.getInstance().FetchingAPIEvent += (sender, e) =>
            {
                customprogressbar.UpdateProgressBarLabel(e);
            };

            APITracker.FetchingAPIEvent += (sender, e) =>
            {
                customprogressbar.UpdateProgressBarLabel(e);
            };

            APITracker.UpdateAPIEvent += (sender, e) =>
            {
                customprogressbar.UpdateProgressBarStatus(e);
            };

            WhiteListDAO.UpdateAPIEvent += (sender, e) =>
            {
                customprogressbar.UpdateProgressBarStatus(e);
            };

            // If the tap lock is already held the menu choice is dropped; otherwise the lock is
            // held until the selected operation finishes.
            popupVM.SettingMenuItemSelectedEvent += async (sender, e) =>
            {
                if (TapLockExtensions.AcquireAwaitTapLock(this))
                {
                    await OnMenuItemSelected(e);
                    TapLockExtensions.ReleaseTapLock(this);
                }
            };

            // Shown when the view model reports a failed attendance refresh, using the same
            // UWP/other-platform alert split as the rest of the page.
            viewModel.OnAttendanceRefreshFailed += async (sender1, evntArgs) =>
            {
                if (Device.RuntimePlatform == "UWP")
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.alert, UIConstants.AttendanceFailure, UIConstants.OK);
                }
                else
                {
                    Acr.UserDialogs.UserDialogs.Instance.Alert(UIConstants.AttendanceFailure, UIConstants.alert, UIConstants.OK);
                }

            };

            // UWP needs a taller count area and pushes the settings popup down by 56 units.
            if (Device.RuntimePlatform == "UWP")
            {
                countDisplayBackgorund.HeightRequest = 150;
                settingspopupView.TranslationY = 56;
            }

            //Disable Reports & Text Users for Guard login
            if (App.Role == Role.Guard)
            {
                // Guards keep the buttons visible but disabled, with the disabled images swapped
                // in.
                reportsBtn.IsEnabled = false;
                reportsBtn.btnImage.Source = ImageSource.FromFile(ImageConstants.reports_widget_dis);
                textUsersBtn.IsEnabled = false;
                textUsersBtn.btnImage.Source = ImageSource.FromFile(ImageConstants.textusers_widget_dis);
            }

        }

        /// <summary>
        /// Handles the RefreshStatus message from the API tracker. It stores the outcome as the
        /// jobsite selection flag, clears the initial sequence indicator, hides the refresh layout
        /// and reloads the attendance label. It then shows at most one alert and, on success,
        /// resets the tracker's API states. The network flag is reset last so the next refresh
        /// starts clean.
        /// </summary>
        private async void OnRefreshCompleted(bool status)
        {
            DependencyService.Get<IUserDefaults>().setJobsiteSelection(status);
            DataManager.getDataManager().setInitialSequenceIndicator(false);
            // A fresh status object carries only the outcome passed in; DidAttendanceCallFail is
            // read from this new instance.
            APICallStatus apiCallStatus = new APICallStatus();
            apiCallStatus.IsSuccessful = status;
            refreshJobsiteLayout.IsVisible = false;
            attendanceText.Text = (await viewModel.getAttendance()).ToString();

            if (apiCallStatus.DidAttendanceCallFail && apiCallStatus.IsSuccessful)
            {
                if (Device.RuntimePlatform == "UWP")
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.alert, apiCallStatus.Message, UIConstants.OK);
                }
                else
                {
                    Acr.UserDialogs.UserDialogs.Instance.Alert(apiCallStatus.Message, UIConstants.alert, UIConstants.OK);
                }
            }
            else if (apiCallStatus.IsSuccessful)
            {
                if (Device.RuntimePlatform == "UWP")
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.alert, UIConstants.refreshSuccess, UIConstants.OK);                    
                }
                else
                {
                    Acr.UserDialogs.UserDialogs.Instance.Alert(UIConstants.refreshSuccess, UIConstants.alert, UIConstants.OK);
                }
            }
            else if (!apiCallStatus.IsSuccessful && !viewModel.hasNtwkFailed)
            {
                if (Device.RuntimePlatform == "UWP")
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.alert, UIConstants.refreshFailure, UIConstants.OK);
                }
                else
                {
                    Acr.UserDialogs.UserDialogs.Instance.Alert(UIConstants.refreshFailure, UIConstants.alert, UIConstants.OK);
                }
            }

            // API states are reset only after a successful refresh.
            if (status)
            {
                CrewScanController.getInstance().GetAPITracker().ResetAPIStates();
            }

            viewModel.ResetNetworkStatus();
        }

        /// <summary>
        /// The popup view is hidden before the operation runs, and the whole popup, including the
        /// container and the tap-catching layout, is dismissed after it.
        /// </summary>
        async Task OnMenuItemSelected(string option)
        {
            settingspopupView.IsVisible = false;
            await PerformMenuSelectionOperation(option);
            dismissSettingsPopup();
        }
        
        /// <summary>
        /// Shows a non-cancellable progress dialog for the fetch; the finally block hides it even
        /// when the fetch throws, and the exception still reaches the caller.
        /// </summary>
        async Task FetchUpdates()
        {           
            var progessDialog = DependencyService.Get<IProgressDialog>();
            progessDialog.Init("Fetching Updated values", false);
            progessDialog.Show();                        
            try
            {
                await CrewScanController.getInstance().FetchUpdates();
            }
            finally
            {
                progessDialog.Hide();
            }
        }

        /// <summary>
        /// Both parameters have defaults so the scan button handler can call this with no
        /// arguments. The tap lock prevents overlapping refreshes, exceptions are caught, and the
        /// finally block always releases the lock.
        /// </summary>
        public async void OnTapToRefreshButtonTapped(object sender = null, EventArgs e = null)
        {
            if (TapLockExtensions.AcquireAwaitTapLock(this))
            {
                try
                {
                    await RefreshAttendance();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
                finally
                {
                    TapLockExtensions.ReleaseTapLock(this);
                }
            }
        }

        /// <summary>
        /// Refreshes through the view model and then reads the count back into the label; the
        /// refresh-jobsite flow also awaits this before fetching updates.
        /// </summary>
        public async Task RefreshAttendance()
        {
            await viewModel.RefreshAttendance();
            attendanceText.Text = (await viewModel.getAttendance()).ToString();
        }

        /// <summary>
        /// Runs from the constructor as async void, so the constructor continues at the first
        /// await. If getAttendance throws, the count stays at -1 and the label shows "not
        /// available". A count of 0 or more counts as available. For example, a count of 12
        /// obtained yesterday sets shouldRefreshAttendance, and OnAppearing then asks for today's
        /// data.
        /// </summary>
        async void setAttendanceDate()
        {            
            dateSelected = DateTime.Today;
            DateTime dateTimeAttendanceWasObtained = DependencyService.Get<IUserDefaults>().getDateForWhichAttendanceWasObtained();
            attendanceCount = -1;
            try
            {
                attendanceCount = await viewModel.getAttendance();
            }
            catch (Exception)
            {

            }

            if (attendanceCount > -1)
            {
                // DateTime.Equals compares ticks, so the stored date matches only if it is exactly
                // midnight of today, as DateTime.Today is.
                if (dateTimeAttendanceWasObtained.Equals(dateSelected))
                {
                    viewModel.Attendance = attendanceCount.ToString();
                }
                else
                {
                    shouldRefreshAttendance = true;
                }
            }
            else
            {
                attendanceText.Text = UIConstants.NotAvailable;
            }
        }

        /// <summary>
        /// Kiosk mode stays in the menu only on UWP for non-Guard roles. Everywhere else it is
        /// removed.
        /// </summary>
        private void setPopupViewModel()
        {
            List<string> popupListSource = getMenuCategoryListSource();

            if (Device.RuntimePlatform == "UWP")
            {
                if (App.Role == Role.Guard)
                {
                    popupListSource.Remove("KIOSK MODE");
                }
                else
                {
                    if (!popupListSource.Contains("KIOSK MODE"))
                    {
                        // The Contains check stops a duplicate entry; Insert at index 3 needs the
                        // list to hold at least three items or it throws.
                        popupListSource.Insert(3, "KIOSK MODE");
                    }
                }
            }
            else
            {
                popupListSource.Remove("KIOSK MODE");
            }

            // The filtered list becomes the popup model, given to the view both through
            // setViewModel and as its binding context.
            popupVM = MenuPopUpViewModelCreator.getPopupListViewModel(popupListSource);
            settingspopupView.setViewModel(popupVM);
            settingspopupView.BindingContext = popupVM;            
        }

        protected List<string> getMenuCategoryListSource()
        {
            return Constants.DashboardSettings;
        }

        /// <summary>
        /// Hides the system navigation bar and sets up the custom one. The empty-title check means
        /// handlers are attached and the title is set only once per bar.
        /// </summary>
        void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            if (string.IsNullOrEmpty(NavigationBar.PageTitle.Text))
            {
                NavigationBar.leftToolBarIconTap.Tapped += async (sender, e) =>
                {
                    if (TapLockExtensions.AcquireAwaitTapLock(this))
                    {
                        // Opens jobsite selection while holding the tap lock, so repeated taps
                        // cannot push it twice.
                        await Navigation.PushAsync(new JobsiteSelectionPage());
                        TapLockExtensions.ReleaseTapLock(this);
                    }
                };
                NavigationBar.RightToolBarButton.Clicked += (sender, e) =>
                {
                    setPopupVisiblity();
                };

                NavigationBar.PageTitle.Text = DataManager.getDataManager().currentJobSiteDetail.name;
                // This is async void and not awaited, so the rest of the bar is set up while the
                // image may still be downloading.
                setJobsiteImageInToolBar();
                NavigationBar.RightToolBarButton.ImageSource = ImageSource.FromFile(ImageConstants.dropdownIcon);
                NavigationBar.LeftToolBarButton.HorizontalOptions = LayoutOptions.FillAndExpand;
                NavigationBar.LeftToolBarButton.VerticalOptions = LayoutOptions.FillAndExpand;

                NavigationBar.IsOnlyInternetBtn = false;
                NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
                NavigationBar.LeftToolBarButton.Aspect = Aspect.AspectFill;
                NavigationBar.LeftToolBarButton.Margin = new Thickness(Constants.IconMarigin);
            }
        }

        /// <summary>
        /// Shows the same three layers that dismissSettingsPopup hides.
        /// </summary>
        private void setPopupVisiblity()
        {
            PopupContainerLayout.IsVisible = true;
            settingspopupView.IsVisible = true;
            settingsLayout.IsVisible = true;
        }

        /// <summary>
        /// Downloads the jobsite image only when it has a name and the network is connected;
        /// otherwise, or when no stream comes back, the bundled jobsite image is used.
        /// </summary>
        private async void setJobsiteImageInToolBar()
        {
            string jobsiteImageName = DataManager.getDataManager().currentJobSiteDetail.image;
            Stream imageStream = null;

            isNetworkAvailable = DependencyService.Get<INetworkConnectivity>().isNetworkConnected();

            if (!string.IsNullOrEmpty(jobsiteImageName) && isNetworkAvailable)
            {
                string imageURL = await CrewScanController.getInstance().getImageURL(jobsiteImageName);
                Stream downloadedImageStream = await DependencyService.Get<IDocumentHelper>().ImageFromUrlNonSquare(imageURL, true);
                imageStream = downloadedImageStream;
            }

            NavigationBar.LeftToolBarButton.Source = imageStream != null
                ? ImageSource.FromStream(() => imageStream)
                : ImageSource.FromFile(FormsImageConstants.jobsiteImage);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Subscriptions are made on every appearance, but OnDisappearing removes only four of
            // them; the online/offline and channel-creation ones are replaced here instead.
            MessagingCenter.Unsubscribe<App>(this, Constants.OFFLINE_ONLINE);
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });

            MessagingCenter.Unsubscribe<RestService, string>(this, Constants.ChannelCreation);
            MessagingCenter.Subscribe<RestService, string>(this, Constants.ChannelCreation, (sender, value) =>
            {
                // Message handlers may run off the UI thread, so the alert is marshalled to the
                // main thread.
                MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    await DisplayAlert(UIConstants.error, value, UIConstants.OK);
                });

            });

            MessagingCenter.Unsubscribe<BaseContentPage, string>(this, Constants.ChannelCreationDialog);
            MessagingCenter.Subscribe<BaseContentPage, string>(this, Constants.ChannelCreationDialog, (sender, value) =>
             {
                 // An empty value hides the loader and progress overlay; any other text is shown
                 // as the loader label with the spinner running.
                 LoaderLabel.Text = value;
                 if (string.IsNullOrEmpty(value))
                 {
                     activityLoader.IsRunning = false;
                     ProgressDialog.IsVisible = false;
                 }
                 else
                 {
                     activityLoader.IsRunning = true;
                     ProgressDialog.IsVisible = true;
                 }

             });

            CrewScanController.getInstance().StartHeartBeatTimer();

            // Marks the network failure so OnRefreshCompleted skips its generic failure alert, and
            // hides the refresh layout. A networkUnavailable value shows the fixed message; any
            // other value is shown as the error text itself.
            MessagingCenter.Subscribe<RestService, string>(this, Constants.networkError, (sender, values) =>
            {
                viewModel.hasNtwkFailed = true;

                if (refreshJobsiteLayout.IsVisible)
                {
                    refreshJobsiteLayout.IsVisible = false;
                }

                if (values.Equals(Constants.networkUnavailable))
                {
                    if (Device.RuntimePlatform == "UWP")
                    {
                        MainThread.InvokeOnMainThreadAsync(async () =>
                        {
                            await DisplayAlert(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
                        });

                    }
                    else
                    {
                        Acr.UserDialogs.UserDialogs.Instance.Alert(UIConstants.networkUnavailableMsg, UIConstants.error, UIConstants.OK);
                    }
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (Device.RuntimePlatform == "UWP")
                        {
                            MainThread.InvokeOnMainThreadAsync(async () =>
                            {
                                await DisplayAlert(UIConstants.error, values, UIConstants.OK);
                            });
                        }
                        else
                        {
                            Acr.UserDialogs.UserDialogs.Instance.Alert(values, UIConstants.error, UIConstants.OK);
                        }
                    });
                }

            });

            // Reloads the attendance label on the main thread whenever the controller reports
            // updated attendance.
            MessagingCenter.Subscribe<CrewScanController>(this, "attendanceUpdated", (sender) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    attendanceText.Text = (await viewModel.getAttendance()).ToString();
                });
            });

            // Forwards the refresh outcome from the API tracker to OnRefreshCompleted.
            MessagingCenter.Subscribe<APITracker, bool>(this, Constants.RefreshStatus, (sender, values) =>
            {
                OnRefreshCompleted(values);
            });

            // Resets the shared graphical and workforce view models on each appearance.
            GraphicalDashboardViewModel.reset();
            WorkForceViewModel.reset();
            _ = DataManager.getDataManager().currentJobSiteDetail;

            MessagingCenter.Subscribe<RestService, string>(this, Constants.DateAttendanceInvalid, (sender, values) =>
            {
                // Only the specific invalid-date error text triggers an alert; other values are
                // ignored.
                if (values.Equals(UIConstants.DateAttendanceInvalidError))
                {
                    if (Device.RuntimePlatform == "UWP")
                    {
                        Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.DateAttendanceInvalidError, UIConstants.OK);
                    }
                    else
                    {
                        Acr.UserDialogs.UserDialogs.Instance.Alert(UIConstants.DateAttendanceInvalidError, UIConstants.error, UIConstants.OK);
                    }                    
                }

            });

            // The flag is cleared before the request, so a pending date refresh runs only once.
            if (shouldRefreshAttendance)
            {
                shouldRefreshAttendance = false;
                viewModel.onNewDateSelected(UIConstants.fetchingAttendance, dateSelected, false);
            }

            SetDefaultDeviceSettings();
        }

        /// <summary>
        /// Writes defaults only where nothing is stored: rear camera with camera scanning, a scan
        /// time of 15, and the default RFID range. The two beep flags are set only together with a
        /// missing range, so existing beep choices are kept once a range exists.
        /// </summary>
        private async void SetDefaultDeviceSettings()
        {
            var savedConfiguration = await ScanCameraOptionDAO.GetCameraScanOption();

            if(savedConfiguration == null)
            {
                await ScanCameraOptionDAO.InsertOrUpdateCameraScanOption(new Models.ScanCameraOption()
                {
                    SelectedCameraOption = "Rear",
                    SelectedScanOption = "Camera"
                });
            }

            if (string.IsNullOrEmpty(DependencyService.Get<IUserDefaults>().GetScanTime()))
            {
                DependencyService.Get<IUserDefaults>().SetScanTime(15.ToString());
            }

            if (string.IsNullOrEmpty(DependencyService.Get<IUserDefaults>().GetRFIDScanRange()))
            {
                DependencyService.Get<IUserDefaults>().SetRFIDScanRange(Constants.DefaultRFIDRange.ToString());
                DependencyService.Get<IUserDefaults>().SetRFIDBeepOnDenied(true);
                DependencyService.Get<IUserDefaults>().SetRFIDBeepOnAllowed(false);
            }
        }

        /// <summary>
        /// Removes the four handlers added without a prior unsubscribe in OnAppearing, so they stop
        /// firing while another page is on top.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MessagingCenter.Unsubscribe<RestService, string>(this, Constants.networkError);
            MessagingCenter.Unsubscribe<RestService, string>(this, Constants.DateAttendanceInvalid);
            MessagingCenter.Unsubscribe<CrewScanController>(this, "attendanceUpdated");
            MessagingCenter.Unsubscribe<APITracker, bool>(this, Constants.RefreshStatus);
        }

        /// <summary>
        /// One recognizer is shared by all six widget buttons, and the handler tells them apart by
        /// sender. Each label text is also used as its AutomationId.
        /// </summary>
        void setTappedRecognizers()
        {
            var imgTapRecognizer = new TapGestureRecognizer();
            var layoutTap = new TapGestureRecognizer();

            #region Set up buttons
            workforceBtn = new CustomImageButton();
            workforceBtn.btnImage.Source = ImageSource.FromFile(ImageConstants.workforce_widget);
            workforceBtn.btnLabel.Text = workforceBtn.innerLayout.AutomationId = UIConstants.btnWorkforce;

            imgTapRecognizer.Tapped += async (sender, e) =>
            {
                if (TapLockExtensions.AcquireAwaitTapLock(this))
                {
                    await OnCustomWidgetTap(sender);
                    TapLockExtensions.ReleaseTapLock(this);
                }

            };

            // Tapping the layer behind the popup closes it, with no tap lock.
            layoutTap.Tapped += (sender, e) =>
            {
                dismissSettingsPopup();
            };
            
            workforceBtn.GestureRecognizers.Add(imgTapRecognizer);
            settingsLayout.GestureRecognizers.Add(layoutTap);

            attendanceBtn = new CustomImageButton();
            attendanceBtn.btnImage.Source = ImageSource.FromFile(ImageConstants.attendance_widget);
            attendanceBtn.btnLabel.Text = attendanceBtn.innerLayout.AutomationId = UIConstants.btnAttendance;
            attendanceBtn.GestureRecognizers.Add(imgTapRecognizer);

            reportsBtn = new CustomImageButton();
            reportsBtn.btnImage.Source = ImageSource.FromFile(ImageConstants.reports_widget);
            reportsBtn.btnLabel.Text = reportsBtn.innerLayout.AutomationId = UIConstants.btnReports;
            reportsBtn.GestureRecognizers.Add(imgTapRecognizer);

            textUsersBtn = new CustomImageButton();
            textUsersBtn.btnImage.Source = ImageSource.FromFile(ImageConstants.textusers_widget);
            textUsersBtn.btnLabel.Text = textUsersBtn.innerLayout.AutomationId = UIConstants.btnTextUsers;
            textUsersBtn.GestureRecognizers.Add(imgTapRecognizer);
            
            systemBtn = new CustomImageButton();
            systemBtn.btnImage.Source = ImageSource.FromFile(ImageConstants.system_widget);
            systemBtn.btnLabel.Text = systemBtn.innerLayout.AutomationId = UIConstants.btnSystem;
            systemBtn.GestureRecognizers.Add(imgTapRecognizer);

            refreshBtn = new CustomImageButton();
            refreshBtn.btnImage.Source = ImageSource.FromFile(ImageConstants.refresh_widget);
            refreshBtn.btnLabel.Text = refreshBtn.innerLayout.AutomationId = UIConstants.btnRefreshJobsiteData;
            refreshBtn.GestureRecognizers.Add(imgTapRecognizer);


            if (Device.RuntimePlatform == "UWP")
            {
                workforceBtn.btnImage.WidthRequest = 100;
                workforceBtn.btnImage.HeightRequest = 100;
                attendanceBtn.btnImage.WidthRequest = 100;
                attendanceBtn.btnImage.HeightRequest = 100;
                reportsBtn.btnImage.WidthRequest = 100;
                reportsBtn.btnImage.HeightRequest = 100;
                textUsersBtn.btnImage.WidthRequest = 100;
                textUsersBtn.btnImage.HeightRequest = 100;
                systemBtn.btnImage.WidthRequest = 100;
                systemBtn.btnImage.HeightRequest = 100;
                refreshBtn.btnImage.WidthRequest = 100;
                refreshBtn.btnImage.HeightRequest = 100;
            }

            // Grid positions are column then row: workforce, attendance and reports on row 0; text
            // users, system and refresh on row 1.
            customButtonLayout.Children.Add(workforceBtn, 0, 0);
            customButtonLayout.Children.Add(attendanceBtn, 1, 0);
            customButtonLayout.Children.Add(reportsBtn, 2, 0);
            customButtonLayout.Children.Add(textUsersBtn, 0, 1);
            customButtonLayout.Children.Add(systemBtn, 1, 1);
            customButtonLayout.Children.Add(refreshBtn, 2, 1);
            #endregion

            // The count background and the count layout share one recognizer; onAttendanceTapped
            // takes its own tap lock.
            var countTapRecognizer = new TapGestureRecognizer();
            countTapRecognizer.Tapped += async (sender, e) =>
            {
                await onAttendanceTapped();
            };
            countDisplayBackgorund.GestureRecognizers.Add(countTapRecognizer);
            countDisplayLayout.GestureRecognizers.Add(countTapRecognizer);

            var scanBtnTapRecognizer = new TapGestureRecognizer();
            scanBtnTapRecognizer.Tapped += (sender, e) => {
                OnTapToRefreshButtonTapped();
            };

            scanBtn.GestureRecognizers.Add(scanBtnTapRecognizer);
        }

        private void dismissSettingsPopup()
        {
            PopupContainerLayout.IsVisible = false;
            settingspopupView.IsVisible = false;
            settingsLayout.IsVisible = false;
        }

        async Task onAttendanceTapped()
        {
            // The lock is held through the count read, the wait and the navigation, and the
            // finally block releases it even if any of these throws.
            if (TapLockExtensions.AcquireTapLock(this))
            {
                try
                {
                attendanceCount = await viewModel.getAttendance();
                if (attendanceCount == 0)
                {
                    // DO NOT move to another page. Will Display Alert on the same page.
                    if (Device.RuntimePlatform == "UWP")
                    {
                        await Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.alert, UIConstants.noOnsiteWorker, UIConstants.OK);
                    }
                    else
                    {
                        Acr.UserDialogs.UserDialogs.Instance.Alert(UIConstants.noOnsiteWorker, UIConstants.alert, UIConstants.OK);
                    }                    
                }
                else
                {
                    graphicalViewModel = GraphicalDashboardViewModel.getGraphicalDashboardViewModel();
                    // Polls once a second until the shared statistics list has at least one entry
                    // or the view model has finished loading, so onsite workers that fall in no
                    // company still open the page.
                    while (true)
                    {
                        // Example: if loading finished with an empty list, this breaks at once; if
                        // three entries arrive before loading completes, it breaks early.
                        if(graphicalViewModel.Loading.IsCompleted || graphicalViewModel.StatisticsListSource != null && graphicalViewModel.StatisticsListSource.Count > 0)
                        {
                            break;
                        }
                        await Task.Delay(1000);
                    }
                                            
                    await Navigation.PushAsync(new GraphicalDashboardPage(graphicalViewModel));
                }
                }
                finally
                {
                TapLockExtensions.ReleaseTapLock(this);
                }
            }
        }

        /// <summary>
        /// Chooses the action by the tapped button's label text. An empty label does nothing, and
        /// any label other than the five checked, which means the refresh button's label, runs the
        /// refresh-jobsite flow and then releases the pop-up dialog tap lock. Exceptions are caught
        /// here, so the caller at 503 still releases its lock.
        /// </summary>
        async Task onDashboardBtnClicked(CustomImageButton tappedBtn)
        {
            try
            {
               string label = tappedBtn.btnLabel.Text; 
                if (!string.IsNullOrEmpty(label))
                {
                    if (label.Equals(UIConstants.btnWorkforce))
                    {
                        await onWorkforceClicked();
                    }
                    else if (label.Equals(UIConstants.btnAttendance))
                    {
                        await onRollCallClicked();
                    }
                    else if (label.Equals(UIConstants.btnReports))
                    {
                        await onReportClicked();
                    }
                    else if (label.Equals(UIConstants.btnTextUsers))
                    {
                        await onTextUsersClicked();
                    }
                    else if (label.Equals(UIConstants.btnSystem))
                    {
                        await onSystemClicked();
                    }
                    else
                    {
                        await OnRefreshJobsiteDataClicked();
                        TapLockExtensions.PopUpDialogReleaseTapLock(this);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            
        }

        async Task OnCustomWidgetTap (object sender)
        {
            // Only CustomImageButton senders are handled; any other sender is ignored.
            CustomImageButton tappedButton = sender as CustomImageButton;
            if (tappedButton != null)
                await onDashboardBtnClicked (tappedButton);
        }
        
        async Task onWorkforceClicked()
        {
            // Called for its effect before the page is pushed; its return value is discarded.
            WorkForceViewModel.getWorkForceViewModel();

            await Navigation.PushAsync(new WorkForcePage());
        }

        async Task onRollCallClicked()
        {
            await Navigation.PushAsync(new ChannelListPage());
        }


        async Task onReportClicked()
        {
            await Navigation.PushAsync(new ReportMainPage());
        }

        async Task onTextUsersClicked()
        {
            await Navigation.PushAsync(new TextUsersPage());
        }

        async Task onSystemClicked()
        {
            await Navigation.PushAsync(new BaseSystemPage());
        }

        async Task OnRefreshJobsiteDataClicked()
        {
            // Only NetworkAccess.None blocks the refresh; any other access state goes on to the
            // confirmation.
            if (App.NetworkStatus == Xamarin.Essentials.NetworkAccess.None)
            {
                await DisplayAlert(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
            }
            else
            {
                // After a Yes, attendance is refreshed first and updates are fetched after it, one
                // after the other.
                if (await DisplayAlert(UIConstants.alert, UIConstants.RefreshAlert, UIConstants.Yes, UIConstants.No))
                {
                    await RefreshAttendance();
                    await FetchUpdates();
                }
            }
        }

        /// <summary>
        /// Returning true consumes the back button, so it only closes the settings popup and never
        /// leaves the dashboard.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            dismissSettingsPopup();
            return true;
        }
    }
}
