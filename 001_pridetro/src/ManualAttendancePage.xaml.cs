/*
 * Lets the user pick a worker and a zone on separate selection pages, then submit a manual
 * attendance entry for that worker's tags. Choosing a worker goes through WorkerSelectionPage's
 * SelectedWorker event, which stores the worker and rebuilds the ZoneListPage for them; a chosen
 * zone comes back through ZoneSelected. The submit button is enabled only when both a worker and a
 * zone are set, and a new worker whose allowed zones lack the current zone clears it. Submitting
 * turns the worker's comma-separated tags into a ManualEntryTagObject stamped with the zone and
 * today's date, uploads it through CrewScanController, shows the outcome, then resets both
 * selections. A RestService network-error message sets _hasNtwkFailed, which hides the
 * upload-failure alert until the submit finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace pridetro
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManualAttendancePage : ContentPage
    {
        /// <summary>
        /// Null means no worker is chosen; uploadManualEntryTagHeader checks this before building
        /// tags.
        /// </summary>
        private Worker currentWorker;
        string currentWorkerID;
        /// <summary>
        /// Null when no zone is chosen. Used for every tag entry and for the allowed-zone check
        /// when the worker changes.
        /// </summary>
        string zoneID;
        TabButton currentSelectedTab;
        ManualAttendanceViewModel viewModel;
        string selectedSearchType;
        WorkerSelectionPage fetchWorkerPage;
        /// <summary>
        /// Starts with a null worker and is replaced each time a worker is chosen.
        /// </summary>
        ZoneListPage zoneListPage;
        /// <summary>
        /// Once Network failure is set, it's not allowed to display any error dialogs
        /// </summary>
        bool _hasNtwkFailed = false;

        public ManualAttendancePage()
        {
            // Runs first because the later steps use controls created by InitializeComponent.
            init();
            BindingContext = this;
            // Gives the zone layout a page to push even before any worker is chosen.
            zoneListPage = new ZoneListPage(null);
            // Starts the page with placeholder texts and the submit button disabled.
            resetUserControls();
        }
        /// <summary>
        /// Called from the SelectedWorker handler. A worker whose type equals Constants.workerType
        /// is shown by full_name, others by name.
        /// </summary>
        public void ManualAttendance(Worker worker)
        {
            this.currentWorkerID = worker.id;
            this.currentWorker = worker;
            workerName.IsVisible = true;

            /// set worker name
            if(worker.type.Equals(Constants.workerType))
            {
                selectWorker.Text = worker.full_name;
            }
            else
            {
                selectWorker.Text = worker.name;
            }
            
            // A new page is built for this worker. OnSelectZoneType attaches OnZoneSelected to
            // whichever page is current when the zone layout is tapped.
            zoneListPage = new ZoneListPage(currentWorker);
        }
        /// <summary>
        /// Event handler for when a Zone is selected
        /// </summary>
        void OnZoneSelected(object sender, ZoneSelectedEvent e)
        {
            zoneName.IsVisible = true;
            selectZone.Text = e.zoneName;
            zoneID = e.zoneID;
            /// Enable submit button if worker is also selected
            if(currentWorker != null)
            {
                // The zone alone doesn't enable submit; a worker must already be set.
                submitButton.IsEnabled = true;
            }
        }
        /// <summary>
        /// Reset the zone preferences.
        /// </summary>
        void clearZoneDetails()
        {
            zoneName.IsVisible = false;
            selectZone.Text = UIConstants.selectZone;
            zoneID = null;
            // Submit is disabled because a zone is now missing.
            submitButton.IsEnabled = false;
        }
        /// <summary>
        /// Shared Initiailization tasks
        /// </summary>
        void init()
        {
            // Loads the XAML controls that the following setup steps use.
            InitializeComponent();
            setNavigationBar();
            setCurrentTab(workerTabBtn);
            setTappedRecognizers();
        }
        /// <summary>
        /// NavigationBar Settings
        /// </summary>
        void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            /// Left Button
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.leftToolBarIconTap.Tapped += (sender, e) =>
            {
                // The back icon pops this page off the navigation stack.
                Navigation.PopAsync();
            };
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);

            /// Title
            NavigationBar.PageTitle.Text = UIConstants.manualAttendance;
        }
        /// <summary>
        /// Tapped Gesture has to be added manually in iOS since doubleTapped is not currently supported for iOS
        /// </summary>
        void setTappedRecognizers()
        {
            // One recognizer serves both layouts and the sender tells them apart. Any StackLayout
            // other than workerLayout is handled as the zone layout.
            TapGestureRecognizer recognizer = new TapGestureRecognizer();
            recognizer.Tapped += (sender, e) =>
            {
                StackLayout tappedLayout = sender as StackLayout;
                if (tappedLayout != null)
                {
                    if (tappedLayout.Equals(workerLayout))
                    {
                        OnSelectWorkerType(tappedLayout, e);
                    }
                    else
                    {
                        OnSelectZoneType(tappedLayout, e);
                    }
                }
            };
            workerLayout.GestureRecognizers.Add(recognizer);
            zoneLayout.GestureRecognizers.Add(recognizer);
        }
        /// <summary>
        /// Selct Worker types from drop down
        /// </summary>
        /// <param name="sen"></param>
        /// <param name="e"></param>
        public async void OnSelectWorkerType(object sen, EventArgs e)
        {
            // The dialog is shown and hidden around the WorkerSelectionPage constructor only, not
            // while that page is on screen.
            IProgressDialog progressDialog = DependencyService.Get<IProgressDialog>();
            progressDialog.Init("Fetching workforce", false);
            progressDialog.Show();
            fetchWorkerPage = new WorkerSelectionPage(true);
            progressDialog.Hide();
            // A fresh page and handler are created on every tap, so only this selection page
            // reports back here.
            fetchWorkerPage.SelectedWorker += (sender, workerSelectedEvent) =>
            {
                ManualAttendance(workerSelectedEvent.Worker);
                 
                // New worker might not have access to earlier selected zone, 
                //Enable the submit button if the previous zone is allowed.
                if(!string.IsNullOrEmpty(zoneID))
                {
                    // For example, if zone Z was chosen and the new worker's allowed zones include
                    // Z, submit stays enabled. If they don't, the next check clears the zone and
                    // disables submit.
                    submitButton.IsEnabled = true;
                }

                if (!workerSelectedEvent.Worker.GetAllowedZones().Any(x=>x.zone == zoneID))
                {
                    clearZoneDetails();
                    submitButton.IsEnabled = false;
                }
            };
            await Navigation.PushAsync(fetchWorkerPage);
        }
        /// <summary>
        /// select zone type from drop down
        /// </summary>
        /// <param name="sen"></param>
        /// <param name="e"></param>
        public async void OnSelectZoneType(object sen, EventArgs e)
        {
            // OnZoneSelected is attached at tap time because zoneListPage may have been replaced
            // since the last tap.
            zoneListPage.ZoneSelected += OnZoneSelected;

            await Navigation.PushAsync(zoneListPage);
        }
        /// <summary>
        /// Event Handler for Tabs and TabEvents
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public async void OnTabClicked(object sender, EventArgs e)
        {
            // The search type is cleared on every tab switch.
            selectedSearchType = null;
            if (Device.OS == TargetPlatform.Android)
            {
                // Android waits Constants.tabSwitchDelayInDashboardStatistics before the tab
                // highlight changes.
                await Task.Delay(Constants.tabSwitchDelayInDashboardStatistics);
            }
            TabButton tappedTab = (TabButton)sender;
            if (sender != null)
            {
                setCurrentTab(tappedTab);
            }
        }

        /// <summary>
        /// Change Current tab selected
        /// </summary>
        /// <param name="btn"></param>
        void setCurrentTab(TabButton btn)
        {
            // The previous tab goes back to its normal state; on the first call from init there is
            // none.
            if (currentSelectedTab != null)
            {
                currentSelectedTab.setNormalState();
            }
            currentSelectedTab = btn;
            currentSelectedTab.setTappedState();
        }
        // OnPageAppeared
        protected override void OnAppearing()
        {
            base.OnAppearing();

            /// Network connected/lost Event handler
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                // Any offline/online message resets the icon to the InternetConnection image.
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });

            /// Network failure Event handler
            MessagingCenter.Subscribe<RestService, string>(this, Constants.networkError, (sender, values) =>
            {
                // Set before the alert, so uploadManualEntryTagHeader sees it after its await and
                // skips its own failure alert.
                _hasNtwkFailed = true;
                // Unlike the login page, any payload other than networkUnavailable is shown as the
                // alert text itself.
                if (values.Equals(Constants.networkUnavailable))
                {
                    if (Device.RuntimePlatform == Device.UWP)
                    {
                        Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
                    }
                    else
                    {
                        UserDialogs.Instance.Alert(UIConstants.networkUnavailableMsg, UIConstants.error, UIConstants.OK);
                    }
                }
                else
                {
                    if (Device.RuntimePlatform == Device.UWP)
                    {
                        Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, values, UIConstants.OK);
                    }
                    else
                    {
                        UserDialogs.Instance.Alert(values, UIConstants.error, UIConstants.OK);
                    }
                }
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            /// Nullify all Event handlers
            MessagingCenter.Unsubscribe<RestService, string>(this, Constants.networkError);
            MessagingCenter.Unsubscribe<AttendanceScanViewModel>(this, "ScanDisconnected");

            /// Unsubscribe from Reader events
            MessagingCenter.Unsubscribe<ScanManager>(this, "OpenPageForAttendance");
        }
         

        async void OnSubmitButtonClicked(object sender, System.EventArgs e)
        {
            // Submission is delegated without awaiting; the upload method handles its own dialogs
            // and reset.
            uploadManualEntryTagHeader();
        }
        /// <summary>
        /// Check if there any attendance to upload
        /// If yes, upload it to the backend.
        /// </summary>
        async void uploadManualEntryTagHeader()
        {
            bool isSuccessful = false;
            // A worker with no tags gets a failure alert and nothing is uploaded. The zone is not
            // checked here because submit is only enabled once a zone is set.
            if (currentWorker != null && !string.IsNullOrEmpty(currentWorker.tags))
            {
                IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init("Submitting...", false);
                dialog.Show();
                ManualEntryTagObject tagObject = getManualEntryTagObject(currentWorker.tags);

                try
                {
                    // An exception leaves isSuccessful false, so it is reported like a failed
                    // upload.
                    isSuccessful = await CrewScanController.getInstance().uploadManualEntryTags(tagObject);
                }
                catch (Exception)
                {
                }

                dialog.Hide();
                if (isSuccessful)
                {
                    displayAlertOnTagUpload(isSuccessful, "Successfully uploaded scanned tags!");
                }
                else
                {
                    // The failure alert is skipped when the network-error handler has already
                    // shown one.
                    if (!_hasNtwkFailed)
                    {
                        displayAlertOnTagUpload(isSuccessful, "Uploading Tags Failed. Please try again.");
                    }
                }
            }
            else
            {
                displayAlertOnTagUpload(isSuccessful, UIConstants.noTagWithWorker);
            }
            // after upload
            resetUserControls();
            // Selections and the network flag reset after every submit, whether it succeeded or
            // not.
            ResetNetworkStatus();
        }
        /// <summary>
        /// Convert tags to Json format
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        ManualEntryTagObject getManualEntryTagObject(string tag)
        {
            ManualEntryTagObject mtObject = new ManualEntryTagObject();
            // For example, "T1,T2" yields two entries with the same zone and date, and "T1" yields
            // one. String.Split keeps empty pieces, so "T1," also passes "" as a tag.
            if (tag.Contains(","))
            {
                List<string> tags = new List<string>(tag.Split(','));
                foreach (string row in tags)
                {
                    // DateTime.Today is the local date with the time at midnight.
                    mtObject.addTagProperties(row, zoneID, DateTime.Today);
                }
            }
            else
            {
                mtObject.addTagProperties(tag, zoneID, DateTime.Today);
            }
            return mtObject;
        }
        void resetUserControls()
        {
            workerName.IsVisible = false;
            zoneName.IsVisible = false;
            selectWorker.Text = UIConstants.selectWorker;
            selectZone.Text = UIConstants.selectZone;
            currentWorker = null;
            zoneID = null;
            // Submit is disabled because both the worker and the zone are now cleared.
            submitButton.IsEnabled = false;
        }
        async void displayAlertOnTagUpload(bool isSuccessful, string displayString)
        {
            // The success flag picks the "Success" or "Failure" title. UWP waits 500 ms before
            // showing the dialog through IMessagingService; other platforms use UserDialogs.
            if (isSuccessful)
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog("Success", displayString, "OK");
                }
                else
                {
                    UserDialogs.Instance.Alert(displayString, "Success", "OK");
                }
            }
            else
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog("Failure", displayString, "OK");
                }
                else
                {
                    UserDialogs.Instance.Alert(displayString, "Failure", "OK");
                }
            }
        }

        /// <summary>
        /// Resetting Network status
        /// </summary>
        void ResetNetworkStatus()
        {
            // Lets the next submit show its own failure alert again.
            _hasNtwkFailed = false;
        }
    }
}
