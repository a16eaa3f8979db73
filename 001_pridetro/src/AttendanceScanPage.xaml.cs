/*
 * Runs the attendance scanning screen for one channel. It wires the page's buttons to an
 * AttendanceScanViewModel, which holds the scanned lists and runs the scanner. The scan mode is
 * restored from IUserDefaults, applied to the view model and offered again in a single-selection
 * popup, and a newly chosen mode is saved back. While the page is visible, OnAppearing attaches
 * app lifecycle handlers and MessagingCenter subscriptions, and OnDisappearing detaches most of
 * them. Leaving through back or settings asks the user to confirm before discarding scanned data.
 * Each user message is shown through IMessagingService on UWP and through UserDialogs on other
 * platforms.
 */
using Acr.UserDialogs;
using pridetro.Models;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace pridetro
{
    public partial class AttendanceScanPage : BaseWhiteListPage
    {
        /// <summary>
        /// Set by the app background and foreground handlers. The ScanDisconnected handler reads it
        /// so that no alert is shown while the app is in the background.
        /// </summary>
        bool IsAppBackground;
        private BasePopupViewModel popupVM;
        private const string TAG_UPLOAD_SUCCESS = "Successfully uploaded scanned tags.";
        private const string TAG_UPLOAD_ERROR = "Uploading Tags Failed. Please try again.";
        private const string NO_WORKERS_SCANNED = "No workers scanned to submit!";
        /// <summary>
        /// Keeps the enum's default value when no mode is stored or the stored text fails to parse.
        /// For the Guard role, getScanModeCategories replaces it with RFID.
        /// </summary>
        private ScanModes selectedScanMode;
        AttendanceScanViewModel viewModel;

        public AttendanceScanPage(ChannelListViewModel.ChannelListItem channel)
        {
            InitializeComponent();
            viewModel = new AttendanceScanViewModel(channel);
            BindingContext = viewModel;

            ConstructUI(channel.Name, channel.IsBarrierChannel);

            TapGestureRecognizer deleteAllBtnTap = new TapGestureRecognizer(),
                submitBtnTap = new TapGestureRecognizer(),
                exportBtnTap = new TapGestureRecognizer(),
                showBtnTap = new TapGestureRecognizer();

            deleteAllBtnTap.Tapped += (sender, e) => onDeleteAllPressed();
            submitBtnTap.Tapped += (sender, e) => OnSubmitButtonClicked();
            exportBtnTap.Tapped += (sender, e) => OnExportBtnTapped();
            showBtnTap.Tapped += (sender, e) => OnShowBtnTapped();

            scanModeBtn.Clicked += (sender, e) => viewModel.PopupVisiblity = true;

            deleteAllBtn.GestureRecognizers.Add(deleteAllBtnTap);
            submitBtn.GestureRecognizers.Add(submitBtnTap);
            exportBtn.GestureRecognizers.Add(exportBtnTap);
            showBtn.GestureRecognizers.Add(showBtnTap);

            TapGestureRecognizer scanBtnTap = new TapGestureRecognizer();
            scanBtnTap.Tapped += (sender, e) => OnScanClicked();
            scanBtn.GestureRecognizers.Add(scanBtnTap);

            // The App event handlers are attached in OnAppearing and detached in OnDisappearing.

            String scanModeText = DependencyService.Get<IUserDefaults>().getChosenScanMode();

            // Enum.Parse throws on text that matches no member. The empty catch then keeps the
            // default mode instead of failing page construction.
            if (scanModeText != null)
            {
                try
                {
                    selectedScanMode = (ScanModes)Enum.Parse(typeof(ScanModes), scanModeText);
                }
                catch (Exception)
                {
                }
            }
            // The stored mode must be applied before SetPopUpViewModel runs, because building the
            // popup marks the current mode as selected. For Guard it also forces RFID and calls
            // SetScanMode a second time.
            viewModel.SetScanMode(selectedScanMode);
            SetPopUpViewModel();
            // Subscribed once here, not in OnAppearing, and not removed in OnDisappearing. The
            // submit label therefore returns to its normal text whenever App sends
            // CONNECTION_BUFFER, even while the page is hidden.
            MessagingCenter.Subscribe<App>(this, Constants.CONNECTION_BUFFER, (args) =>
            {
                submitBtn.btnLabel.Text = UIConstants.submitBtnText;
            });
        }

        /// <summary>
        /// Stops any running scan when the app goes to the background.
        /// </summary>
        private void OnAppInBackground(object sender, EventArgs e)
        {
            IsAppBackground = true;
            viewModel.StopScanning();
        }

        private void OnAppInForeground(object sender, EventArgs e)
        {
            IsAppBackground = false;
        }

        public void HandleShowBtnClick(object sender, EventArgs e)
        {
            viewModel.ShowUnAssociatedTags();
        }
        /// <summary>
        /// Builds a single-selection popup from the scan mode list. OnButtonTapped receives the
        /// user's choice.
        /// </summary>
        private void SetPopUpViewModel()
        {
            var popUpList = getScanModeCategories();
            popupVM = PopupViewModelCreator.getPopupListViewModel(popUpList, ListSelectionTypes.SINGLE);
            popupView.setViewModel(popupVM);
            popupView.BindingContext = popupVM;
            popupVM.ButtonTapped += OnButtonTapped;
            popupVM.vmPopupTitle = UIConstants.scanModeCatergory;
        }

        /// <summary>
        /// The popup is hidden on every tap. The mode changes only when at least one item is
        /// selected. A null or unknown item name makes Enum.Parse throw; the catch swallows it, so
        /// scanning is already stopped but the mode and stored preference stay unchanged.
        /// </summary>
        protected void OnButtonTapped(object sender, PopupButtonTappedEventArgs args)
        {
            try
            {
                viewModel.PopupVisiblity = false;
                if (args != null && args.selectedListObjectList != null && args.selectedListObjectList.Count > 0)
                {
                    viewModel.StopScanning();
                    selectedScanMode = (ScanModes)Enum.Parse(typeof(ScanModes), args.selectedListObjectList[0]?.Name);
                    DependencyService.Get<IUserDefaults>().setChosenScanMode(selectedScanMode.ToString());
                    // The choice is saved before it is applied, so the next construction of this
                    // page restores it.
                    viewModel.SetScanMode(selectedScanMode);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Lists the ScanModes member names in declaration order, and marks the entry equal to the
        /// current mode as preselected. For the Guard role, RFID is forced as the current mode and
        /// moved to the front. The loop stops at the manual entry, so only the entries before it
        /// are offered. With a hypothetical order A, MANUAL, RFID, a Guard sees RFID and A.
        /// </summary>
        protected System.Collections.Generic.List<PopupListObject> getScanModeCategories()
        {
            System.Collections.Generic.List<PopupListObject> popUpList = new System.Collections.Generic.List<PopupListObject>();
            var members = Enum.GetValues(typeof(ScanModes)).OfType<object>().Select(o => o.ToString()).ToList();
            if (App.Role == Role.Guard)
            {
                selectedScanMode = ScanModes.RFID;
                viewModel.SetScanMode(selectedScanMode);
                // UIConstants.rfidScanMode must match a member name exactly. Otherwise IndexOf
                // returns -1 and RemoveAt throws.
                int manualindex = members.IndexOf(UIConstants.rfidScanMode);
                members.RemoveAt(manualindex);
                members.Insert(0, UIConstants.rfidScanMode);
            }
            foreach (string scanmode in members)
            {
                if (App.Role == Role.Guard && scanmode == UIConstants.manualScanMode)
                {
                    break;
                }
                if (scanmode.Equals(selectedScanMode.ToString()))
                {
                    popUpList.Add(new PopupListObject(scanmode, scanmode, true));
                    continue;
                }
                popUpList.Add(new PopupListObject(scanmode, scanmode));
            }
            return popUpList;
        }

        /// <summary>
        /// Empty override: this page does nothing when channel items are updated.
        /// </summary>
        public override void UpdateChannelItems()
        {

        }

        /// <summary>
        /// The hardware check runs only when no scan is in progress and the view model's own
        /// availability check fails. The check uses IRFIDConnectivity on UWP and IRFIDEmpower on
        /// other platforms. If it also fails, the view model's unavailability message is shown
        /// instead of scanning.
        /// </summary>
        private async void OnScanClicked()
        {
            bool isScanAvailable = viewModel.IsScanningInProgress || viewModel.CheckScanAvailability();

            if (!isScanAvailable)
            {
                isScanAvailable = (Device.RuntimePlatform == "UWP") ? await DependencyService.Get<IRFIDConnectivity>().EmpowerModuleCheck() : await DependencyService.Get<pridetro.Interfaces.IRFIDEmpower>().CheckEmpowerRFID();
            }

            if (isScanAvailable)
            {

                viewModel.PerformScanOperationOnScanClick();

            }
            else
            {
                if (Device.RuntimePlatform == "UWP")
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.alert, viewModel.GetScanUnAvailabilityMsg(),
                    UIConstants.OK);
                }
                else
                {
                    UserDialogs.Instance.Alert(viewModel.GetScanUnAvailabilityMsg(), UIConstants.alert,
                        UIConstants.OK);
                }
            }
        }

        /// <summary>
        /// Fills in the button labels and icons, and the channel header, whose icon depends on
        /// whether the channel is a barrier channel.
        /// </summary>
        private void ConstructUI(string channelName, bool isBarrierChannel)
        {
            setNavigationBar();

            deleteAllBtn.btnLabel.Text = UIConstants.deleteAll;
            deleteAllBtn.btnImage.Source = ImageConstants.delete_all;

            // Shows the buffer text if an earlier submission was made without internet. The
            // CONNECTION_BUFFER message resets it.
            submitBtn.btnLabel.Text = App.IsTagSubmittedWithoutInternet ? UIConstants.bufferBtnText : UIConstants.submitBtnText;
            submitBtn.btnImage.Source = ImageConstants.submit_tick;

            exportBtn.btnLabel.Text = UIConstants.exportBtnName;
            exportBtn.btnImage.Source = ImageConstants.export;

            // The Guard role cannot export, so the export button is disabled and shown with the
            // disabled icon.
            if (App.Role == Role.Guard)
            {
                exportBtn.IsEnabled = false;
                exportBtn.btnImage.Source = ImageConstants.export_dis;
            }

            channelLabel.Text = channelName;
            channelImage.Source = isBarrierChannel ? ImageConstants.barrierChannel : ImageConstants.areaChannel;
        }

        private void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            // The tap lock stops repeated taps from running the handler again. OnBackButtonPress
            // is not awaited, so the lock is released once the task has started, not after the
            // confirmation.
            NavigationBar.leftToolBarIconTap.Tapped += (sender, e) =>
            {
                if (TapLockExtensions.AcquireAwaitTapLock(this))
                {
                    OnBackButtonPress();
                    TapLockExtensions.ReleaseTapLock(this);
                }
            };
            NavigationBar.IsOnlyInternetBtn = false;
            NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            NavigationBar.PageTitle.Text = UIConstants.attendance;
            NavigationBar.RightToolBarButton.ImageSource = (FileImageSource)ImageSource.FromFile(ImageConstants.SETTINGS_ICON);
            // This handler awaits the confirmation and the navigation, so the lock is held until
            // the settings page has been pushed.
            NavigationBar.RightToolBarButton.Clicked += async (sender, e) =>
            {
                if (TapLockExtensions.AcquireAwaitTapLock(this))
                {
                    await DisplayAlertAndMoveToNextPage(new SettingsPage(UIConstants.deviceTab));
                    TapLockExtensions.ReleaseTapLock(this);
                }
            };
        }

        async Task OnBackButtonPress()
        {
            await DisplayAlertAndMoveToNextPage();
        }
        /// <summary>
        /// A null page means go back (pop); otherwise the given page is pushed. With no scanned
        /// data the page leaves without asking. If the user cancels the discard prompt, nothing
        /// changes and scanning keeps its current state.
        /// </summary>
        private async Task DisplayAlertAndMoveToNextPage(Page page = null)
        {
            if (viewModel.IsScannedListAvailable())
            {
                if (await DisplayAlert(UIConstants.alert, UIConstants.discardScannedDataMsg,
                    UIConstants.Discard, UIConstants.cancelBtnText))
                {
                    await ClearListsAndLabels(page);
                }
            }
            else
            {
                await ClearListsAndLabels(page);
            }
        }

        /// <summary>
        /// Scanning is stopped and the lists are reset before navigating, for both pop and push.
        /// </summary>
        private async Task ClearListsAndLabels(Page page)
        {
            viewModel.StopScanning();
            viewModel.ResetListsAndLabels();
            if (page == null)
            {
                await Navigation.PopAsync();
            }
            else
            {
                await Navigation.PushAsync(page);
            }
        }

        /// <summary>
        /// Scanning is stopped even if the user then declines to delete. With no data, an error
        /// message is shown instead of the prompt.
        /// </summary>
        private async void onDeleteAllPressed()
        {
            viewModel.StopScanning();
            if (viewModel.IsScannedListAvailable())
            {
                if (await DisplayAlert(UIConstants.alert, UIConstants.attendanceDeleteAllMsg, UIConstants.Yes, UIConstants.No))
                {
                    viewModel.ResetListsAndLabels();
                }
            }
            else
            {
                if (Device.RuntimePlatform == "UWP")
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.attendanceNoDataMsg, UIConstants.OK);
                }
                else
                {
                    UserDialogs.Instance.Alert(UIConstants.attendanceNoDataMsg, UIConstants.error, UIConstants.OK);
                }
            }
        }

        /// <summary>
        /// A progress dialog stays up while the view model exports. With no scanned data, a message
        /// is shown instead.
        /// </summary>
        private async void OnExportBtnTapped()
        {
            viewModel.StopScanning();
            if (viewModel.IsScannedListAvailable())
            {
                IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init("Exporting report...", false);
                dialog.Show();
                await viewModel.ExportScannedList();
                dialog.Hide();
            }
            else
            {
                if (Device.RuntimePlatform == "UWP")
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.alert, "No workers available to export!", UIConstants.OK);
                }
                else
                {
                    UserDialogs.Instance.Alert("No workers available to export!", UIConstants.alert, UIConstants.OK);
                }
            }
        }

        private void OnShowBtnTapped()
        {
            viewModel.ShowUnAssociatedTags();
        }

        /// <summary>
        /// UploadAttendance is async void and is not awaited, so this handler returns while the
        /// upload is still running.
        /// </summary>
        private async void OnSubmitButtonClicked()
        {
            viewModel.StopScanning();
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Submit Button Clicked!! Scan Scanning triggered.");
            if (viewModel.IsScannedListAvailable())
            {
                UploadAttendance();
            }
            else
            {
                if (Device.RuntimePlatform == "UWP")
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.alert, NO_WORKERS_SCANNED, UIConstants.OK);
                }
                else
                {
                    UserDialogs.Instance.Alert(NO_WORKERS_SCANNED, UIConstants.alert, UIConstants.OK);
                }
            }
        }

        /// <summary>
        /// Failure and exceptions both leave isSuccessful false, so the error message is shown.
        /// Because the exception is caught, the progress dialog is still hidden.
        /// </summary>
        private async void UploadAttendance()
        {
            bool isSuccessful = false;
            IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
            dialog.Init("Submitting...", false);
            dialog.Show();
            try
            {
                isSuccessful = await viewModel.UploadAttendance();
                // Connectivity is checked after the upload returns. A submission made without
                // internet access sets the app-wide buffered flag and changes the button label to
                // the buffer text.
                if (Connectivity.NetworkAccess != Xamarin.Essentials.NetworkAccess.Internet)
                {
                    App.IsTagSubmittedWithoutInternet = true;
                    submitBtn.btnLabel.Text = UIConstants.bufferBtnText;
                }
            }
            catch (Exception)
            {
                //failed to upload tags
            }
            dialog.Hide();
            if (isSuccessful)
            {
                displayAlertOnTagUpload(isSuccessful, TAG_UPLOAD_SUCCESS);
            }
            else
            {
                displayAlertOnTagUpload(isSuccessful, TAG_UPLOAD_ERROR);
            }
        }

        /// <summary>
        /// Only a successful upload clears the lists, so a failed submission keeps the scanned data
        /// for another try. On UWP, the failure dialog is shown without the 500 ms delay used in
        /// the success branch.
        /// </summary>
        private async void displayAlertOnTagUpload(bool isSuccessful, string displayString)
        {
            if (isSuccessful)
            {
                viewModel.ResetListsAndLabels();
                if (Device.RuntimePlatform == "UWP")
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.alert, displayString, UIConstants.OK);
                }
                else
                {
                    UserDialogs.Instance.Alert(displayString, UIConstants.alert, UIConstants.OK);
                }
            }
            else
            {
                if (Device.RuntimePlatform == "UWP")
                {
                    DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.alert, displayString, UIConstants.OK);
                }
                else
                {
                    UserDialogs.Instance.Alert(displayString, UIConstants.alert, UIConstants.OK);
                }
            }
        }

        /// <summary>
        /// Every subscription made here uses this page as the subscriber key. OnDisappearing
        /// removes the lifecycle handlers and three of these subscriptions, and disposes the audio
        /// service initialised here.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            App.IsInbackground += OnAppInBackground;
            App.IsInforeground += OnAppInForeground;
            DependencyService.Get<IAudio>().init();
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });

            // A scanned list cell sends the string value of the item to delete, and the view model
            // removes it from its lists.
            MessagingCenter.Subscribe<CustomScannedDeviceCell, string>(this, "DeleteScannedItem", (sender, values) =>
            {
                viewModel.DeleteItemFromList(values);
            });

            // ScanManager asks the page to open the screen for the current mode. The tap lock
            // keeps overlapping requests from pushing pages twice. Modes other than MANUAL and
            // QRSCAN do nothing here apart from taking and releasing the lock.
            MessagingCenter.Subscribe<ScanManager>(this, "OpenPageForAttendance", async (ScanManager obj) =>
            {
                if (TapLockExtensions.AcquireAwaitTapLock(this))
                {
                    // In MANUAL mode with scanned data, the user must confirm the loss. On OK, the
                    // manual page is pushed and the lists are reset. On Cancel, only scanning is
                    // stopped.
                    if (selectedScanMode == ScanModes.MANUAL)
                    {
                        if (viewModel.IsScannedListAvailable())
                        {
                            if (await DisplayAlert(UIConstants.alert, "All scanned data will be deleted on moving to manual attendance screen. Do you want to proceed?",
                                          UIConstants.OK, UIConstants.Cancel))
                            {
                                await Navigation.PushAsync(new ManualAttendancePage());
                                viewModel.ResetListsAndLabels();
                            }
                            else
                            {
                                viewModel.StopScanning();
                            }
                        }
                        else
                        {
                            // Avoids pushing a second ManualAttendancePage when one is already at
                            // the top of the stack.
                            if (Navigation.NavigationStack.Any() && Navigation.NavigationStack[Navigation.NavigationStack.Count - 1] is ManualAttendancePage)
                            {
                                return;
                            }
                            await Navigation.PushAsync(new ManualAttendancePage());
                            viewModel.ResetListsAndLabels();
                        }

                        viewModel.StopScanning();
                    }
                    else if (selectedScanMode == ScanModes.QRSCAN)
                    {
                        if (Device.RuntimePlatform == "UWP" || Device.RuntimePlatform == "Android")
                        {
                            // The first ScanCameraOption row in the local database holds the saved
                            // QR scan option. If no row exists, the camera page is used.
                            ScanCameraOption scanCameraOption = await DBHandler.Instance.GetDataBase().Table<ScanCameraOption>().FirstOrDefaultAsync();

                            bool checkEmpower;
                            if (Device.RuntimePlatform == "Android")
                                checkEmpower = await DependencyService.Get<pridetro.Interfaces.IRFIDEmpower>().CheckEmpowerQR();
                            else
                                checkEmpower = await DependencyService.Get<IRFIDConnectivity>().EmpowerModuleCheck();

                            // The Empower scanner is used only when all three hold: a saved option
                            // exists, it selects BrimetoEmpower, and the platform's hardware check
                            // passes. The scanner receives the view model, so its results go
                            // straight into the page's lists.
                            if (scanCameraOption != null && scanCameraOption.SelectedScanOption == StringConstants.BrimetoEmpower && checkEmpower)
                            {
                                await DependencyService.Get<IQRCodeScanner>().ScanWithEmpower(viewModel, false);
                            }
                            else
                            {
                                await Navigation.PushAsync(new QRScannerPage(viewModel));
                                viewModel.StopScanning();
                            }
                        }
                        else
                        {
                            // Platforms other than UWP and Android always use the camera page. The
                            // page gets the same view model, so scanned codes land in this page's
                            // lists.
                            await Navigation.PushAsync(new QRScannerPage(viewModel));
                            viewModel.StopScanning();
                        }
                    }
                    TapLockExtensions.ReleaseTapLock(this);
                }
            });

            // The view model reports a scanner disconnection. The alert is suppressed while the
            // app is in the background.
            MessagingCenter.Subscribe<AttendanceScanViewModel>(this, "ScanDisconnected", async (AttendanceScanViewModel obj) =>
            {
                if (!IsAppBackground)
                {
                    await UserDialogs.Instance.AlertAsync(viewModel.GetScanUnAvailabilityMsg(), UIConstants.alert,
                             UIConstants.OK);
                }
            });
        }
        /// <summary>
        /// Runs on every disappearance, including when a QR or manual page is pushed on top.
        /// OnAppearing restores the handlers when this page returns.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            App.IsInbackground -= OnAppInBackground;
            App.IsInforeground -= OnAppInForeground;
            MessagingCenter.Unsubscribe<CustomScannedDeviceCell, string>(this, "DeleteScannedItem");
            MessagingCenter.Unsubscribe<AttendanceScanViewModel>(this, "ScanDisconnected");
            MessagingCenter.Unsubscribe<ScanManager>(this, "OpenPageForAttendance");
            DependencyService.Get<IAudio>().dispose();
        }

        /// <summary>
        /// Returning true stops the system from popping the page directly. OnBackButtonPress pops
        /// it only after any discard confirmation.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            OnBackButtonPress();
            return true;
        }
    }
}
