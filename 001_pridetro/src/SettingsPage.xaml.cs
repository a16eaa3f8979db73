/*
 * Builds and runs a settings screen with profile, device and kiosk tabs. The constructor fills the
 * controls from the stored user defaults, shows reader details when RFID scanning is available,
 * and loads the scan and camera options asynchronously. The Edit and Save buttons switch their
 * sections between read-only and editable, and the button text itself records which mode a section
 * is in. Leaving a section with unsaved edits asks the user to discard them first. Device settings
 * are checked and then written to IUserDefaults and ScanCameraOptionDAO. Kiosk zones are read and
 * written through KIOSKSettingsDAO on UWP, and battery readings refresh through a loop of one-shot
 * timers tied to a static stopwatch.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using pridetro.DAO;
using pridetro.Helper;
using pridetro.Interfaces;
using pridetro.Models;
using pridetro.Models.ZoneDetails;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace pridetro
{
    public partial class SettingsPage : BaseContentPage
    {
        /// <summary>
        /// Holds the message from the first check that failed in AreFieldsValid, so the save
        /// handler can show it in its error alert.
        /// </summary>
        string errorMessage;
        /// <summary>
        /// Last scan time text that passed the keystroke check; invalid input is reset to this
        /// value.
        /// </summary>
        string defaultScanTime;
        /// <summary>
        /// Last RFID scan range text that passed the keystroke check; only
        /// RFIDScanRangeEntryPropertyChanged sets it.
        /// </summary>
        string defaultScanRange;
        /// <summary>
        /// Set only by HandleToggled; the device save writes it to IUserDefaults.
        /// </summary>
        bool shouldLimitScanningRange;
        /// <summary>
        /// True while OnBatteryInfoReceived is subscribed to the reader's battery event, so
        /// OnDisappearing unsubscribes once and OnAppearing does not subscribe twice.
        /// </summary>
        bool isRegistered;
        #region TouchFree Initialize
        /// <summary>
        /// Tab that is highlighted now; null until the first setCurrentTab call, which OnAppearing
        /// uses to choose the profile tab by default.
        /// </summary>
        protected TabButton currentSelectedTab = null;

        #region DeviceSettings
        /// <summary>
        /// Entries for QRScannerPicker: "Camera", plus the Empower option when that module is
        /// detected.
        /// </summary>
        ObservableCollection<String> ScanOptionsList;
        /// <summary>
        /// Entries for CameraPicker; the Empower entry is added or removed as the scan option
        /// changes.
        /// </summary>
        ObservableCollection<String> CameraOptionsList;
        /// <summary>
        /// Scan and camera choice loaded from ScanCameraOptionDAO by LoadSelectedOption; null until
        /// that load finishes or when nothing was saved.
        /// </summary>
        ScanCameraOption SelectedScanCamaraOptions;
        bool IsEmpowerConnected;
        /// <summary>
        /// Static, so it is shared by every SettingsPage and by the static StartBatteryTimer. Its
        /// running state marks that battery polling is active: StartBatteryTimer only asks for a
        /// reading while it runs, and OnDisappearing stops it to end the loop.
        /// </summary>
        static Stopwatch stopWatch = new Stopwatch();
        public bool IsDevModeOn { get; set; }
        /// <summary>
        /// Seconds between battery requests; OnBatteryInfoReceived sets 10 while no valid level is
        /// known and 60 once one arrives.
        /// </summary>
        double BATTERY_UPDATE_INTERVAL = 10;
        /// <summary>
        /// Guards GetBatteryInfo so that only one delayed battery request is waiting at any time.
        /// </summary>
        bool isBatteryTimerPending;
        #endregion

        #region Beacon Settings
        /// <summary>
        /// Value of the beacon switch that the device save writes; only HandleBeaconToggled changes
        /// it.
        /// </summary>
        bool _useIBeacon;
        #endregion

        #region Conference
        Dictionary<string, string> devPreferenceDict;
        string deviceID;
        #endregion

        #endregion
        UserDetailsViewModel _userDetailViewModel;
        KioskSettingsViewModel _kioskSettingsViewModel;
        /// <summary>
        /// Opens on the profile tab, because OnAppearing selects it when no tab was chosen.
        /// </summary>
        public SettingsPage()
        {
            InitializeComponent();
            ApplyDefaultSettings();
        }
        /// <summary>
        /// Any defaultTab other than the device tab constant leaves the choice to OnAppearing,
        /// which then picks the profile tab.
        /// </summary>
        public SettingsPage(string defaultTab)
        {
            InitializeComponent();
            ApplyDefaultSettings();
            if (defaultTab.Equals(UIConstants.deviceTab))
            {
                // Setting the tab here means OnAppearing finds currentSelectedTab set and does not
                // switch back to the profile tab.
                setCurrentTab(DeviceSettings);
            }
        }
        private void ApplyDefaultSettings()
        {
            _userDetailViewModel = new UserDetailsViewModel();
            _kioskSettingsViewModel = new KioskSettingsViewModel();
            BindingContext = _userDetailViewModel;
            InitNavBar();
            setButtonHandler();
            // An empty stored scan time shows 15 in the field.
            scanTimeText.Text = String.IsNullOrEmpty(DependencyService.Get<IUserDefaults>().GetScanTime()) ? 15.ToString() : DependencyService.Get<IUserDefaults>().GetScanTime();
            // The shown value becomes the first fallback for EntryPropertyChanged.
            defaultScanTime = scanTimeText.Text;
            scanTimeText.Keyboard = Keyboard.Numeric;
            RFIDScanningRangeValue.Keyboard = Keyboard.Numeric;
            LimitScanSwitch.IsToggled = DependencyService.Get<IUserDefaults>().IsScanningRangeToBeLimited();
            RFIDBeepOnDeniedSwitch.IsToggled = DependencyService.Get<IUserDefaults>().GetRFIDBeepOnDenied();
            RFIDBeepOnAllowedSwitch.IsToggled = DependencyService.Get<IUserDefaults>().GetRFIDBeepOnAllowed();
            // The reader section appears only when RFID scanning is available and the app is not
            // on UWP.
            if (RFIDManager.getRfidManager().IsScanAvailable() && Device.RuntimePlatform != "UWP")
            {
                // Marks the battery handler as subscribed, so OnDisappearing removes it and
                // OnAppearing skips a second subscription.
                isRegistered = true;
                deviceNotAvailable.IsVisible = false;
                GrokkerLayout.IsVisible = true;
                RFIDManager.getRfidManager().rfidConnectivity.OnBatteryInformationReceived += OnBatteryInfoReceived;
                // Asks the reader for a level; the answer comes back through
                // OnBatteryInfoReceived, which starts the polling loop.
                RFIDManager.getRfidManager().rfidConnectivity.GetBatteryDetails();
                firmwareVersion.Text = RFIDManager.getRfidManager().rfidConnectivity.GetFirmwareInfo();
                connectionstaus.Text = RFIDManager.getRfidManager().rfidConnectivity.GetConnectionStatus();
                serialNumber.Text = RFIDManager.getRfidManager().rfidConnectivity.GetGrokkitSerialNumber();
            }
            else
            {
                GrokkerLayout.IsVisible = false;
            }

            if (Device.RuntimePlatform != "UWP")
            {
                EntryZonePicker.IsVisible = true;
                ExitZonePicker.IsVisible = true;
                scanTimeText.WidthRequest = 45;
                scanTimeText.VerticalOptions = LayoutOptions.Start;
                RFIDScanningRangeValue.WidthRequest = 45;
                RFIDScanningRangeValue.VerticalOptions = LayoutOptions.Start;
                // Kiosk settings are handled only on UWP, so the kiosk tab is hidden on the other
                // platforms.
                RemoveKIOSKTab();
            }
            else
            {
                // UWP uses its own dropdown zone pickers, which the tap handlers at the end of the
                // class open and close.
                EntryZonePickerUWP.IsVisible = true;
                ExitZonePickerUWP.IsVisible = true;
                scanTimeText.HeightRequest = 35;
                RFIDScanningRangeValue.HeightRequest = 35;
            }
            devPreferenceDict = DependencyService.Get<IUserDefaults>().getDevSettings();

            BeaconSwitch.IsToggled = DependencyService.Get<IUserDefaults>().GetBeaconSettings();

            deviceID = Constants.deviceID;
            // Camera detection is awaited on the main thread after the constructor returns, so the
            // pickers are filled a little later than the other fields.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await SetCameraDetails();
            });

            // Stores the default range when none is saved, so the read below and later reads
            // always get a value.
            if (string.IsNullOrEmpty(DependencyService.Get<IUserDefaults>().GetRFIDScanRange()))
            {
                DependencyService.Get<IUserDefaults>().SetRFIDScanRange(Constants.DefaultRFIDRange.ToString());
            }
            RFIDScanningRangeValue.Text = DependencyService.Get<IUserDefaults>().GetRFIDScanRange();

            // Both editable sections start read-only until their Edit button is pressed.
            ChangeDeviceSettingsButtonState(false);
            ChangeKioskSettingsItemsState(false);
            // Guards can view the profile but cannot open the profile editor.
            if (App.Role == pridetro.Role.Guard)
            {
                EditProfileBtn.IsEnabled = false;
                EditProfileBtn.BackgroundColor = Color.FromHex(Constants.btnDisabledColor);
            }
        }

        void RemoveKIOSKTab()
        {
            KIOSKSettings.IsVisible = false;
        }

        /// <summary>
        /// Does something only on UWP. It loads the saved kiosk row and selects the matching entry
        /// and exit zones by id in ZoneList. With no saved row, it takes the first two zones as
        /// entry and exit and writes them back as the new row. In both cases the row is saved again
        /// through the DAO.
        /// </summary>
        async Task ApplyKioskSettings()
        {
            if (Device.RuntimePlatform == "UWP")
            {
                var kioskSettingDAO = new KIOSKSettingsDAO();
                var kioskSetting = await kioskSettingDAO.GetKIOSKSettings();

                KIOSKSettings entryObj = new KIOSKSettings();
                if (kioskSetting != null)
                {
                    // FirstOrDefault leaves the selection null when the saved zone id is no longer
                    // in ZoneList.
                    _kioskSettingsViewModel.EntryZoneSelected = _kioskSettingsViewModel?.ZoneList?.Where(x => x.id.Equals(kioskSetting.ZoneFromId)).FirstOrDefault();
                    _kioskSettingsViewModel.ExitZoneSelected = _kioskSettingsViewModel?.ZoneList?.Where(x => x.id.Equals(kioskSetting.ZoneToId)).FirstOrDefault();
                    _kioskSettingsViewModel.IsTouchFreeModeChecked = kioskSetting.IsTouchFreeMode;
                    entryObj = kioskSetting;
                }
                else
                {
                    // The user name is the app user name and the job site code joined by an
                    // underscore, for example "user1" and "SITE" give "user1_SITE".
                    entryObj.UserName = App.username + "_" + DataManager.getDataManager().currentJobSiteDetail.code;
                    // This default path indexes ZoneList at 0 and 1, so it needs at least two
                    // zones to be loaded.
                    entryObj.ZoneFrom = _kioskSettingsViewModel?.ZoneList[0]?.name;
                    entryObj.ZoneTo = _kioskSettingsViewModel?.ZoneList[1]?.name;
                    entryObj.ZoneFromId = _kioskSettingsViewModel?.ZoneList[0]?.id;
                    entryObj.ZoneToId = _kioskSettingsViewModel?.ZoneList[1]?.id;
                    _kioskSettingsViewModel.EntryZoneSelected = _kioskSettingsViewModel?.ZoneList[0];
                    _kioskSettingsViewModel.ExitZoneSelected = _kioskSettingsViewModel?.ZoneList[1];
                }
                await kioskSettingDAO.UpdateKIOSKSettings(entryObj);
            }
        }
        private void InitNavBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            // The device section is checked before the kiosk section, so at most one discard
            // prompt is shown. Yes drops the edits and leaves the page; No keeps the user on the
            // page.
            NavigationBar.leftToolBarIconTap.Tapped += async (sender, e) =>
            {
                if (Edit.Text.Equals(UIConstants.saveBtnText))
                {
                    if (await DisplayAlert(UIConstants.alert, UIConstants.SettingsDiscardMsg, UIConstants.Yes, UIConstants.No))
                    {
                        ChangeDeviceSettingsButtonState(false);
                        Edit.Text = UIConstants.editBtnText;
                    }
                    else
                    {
                        return;
                    }
                }
                else if (EditButtonKIOSKSettings.Text.Equals(UIConstants.saveBtnText))
                {
                    if (await DisplayAlert(UIConstants.alert, UIConstants.SettingsDiscardMsg, UIConstants.Yes, UIConstants.No))
                    {
                        ChangeKioskSettingsItemsState(false);
                        EditButtonKIOSKSettings.Text = UIConstants.editBtnText;
                    }
                    else
                    {
                        return;
                    }
                }
                // Reached only when nothing was being edited or the user agreed to discard.
                Navigation.PopAsync();
            };
            NavigationBar.PageTitle.Text = "SETTINGS";

        }
        /// <summary>
        /// Follows the same discard rules as the toolbar back button.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            bool isBackButtonPressed = true;
            // The alert has to be awaited, so the check is posted to the main thread and the
            // method returns before the user answers. Returning true tells Xamarin.Forms that the
            // press was handled, so the page closes only through the PopAsync in this lambda.
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (Edit.Text.Equals(UIConstants.saveBtnText))
                {
                    if (await DisplayAlert(UIConstants.alert, UIConstants.SettingsDiscardMsg, UIConstants.Yes, UIConstants.No))
                    {
                        isBackButtonPressed = false;
                        ChangeDeviceSettingsButtonState(false);
                        Edit.Text = UIConstants.editBtnText;
                    }
                    else
                    {
                        return;
                    }
                }
                else if (EditButtonKIOSKSettings.Text.Equals(UIConstants.saveBtnText))
                {
                    if (await DisplayAlert(UIConstants.alert, UIConstants.SettingsDiscardMsg, UIConstants.Yes, UIConstants.No))
                    {
                        isBackButtonPressed = false;
                        ChangeKioskSettingsItemsState(false);
                        EditButtonKIOSKSettings.Text = UIConstants.editBtnText;
                    }
                    else
                    {
                        return;
                    }
                }
                Navigation.PopAsync();
            });
            return isBackButtonPressed;
        }

        /// <summary>
        /// Schedules the next battery request after BATTERY_UPDATE_INTERVAL seconds, and restarts
        /// the shared stopwatch so that StartBatteryTimer will act when the timer fires.
        /// </summary>
        void GetBatteryInfo()
        {
            if (!stopWatch.IsRunning)
            {
                stopWatch.Start();
            }
            // The callback returns false, so each timer fires once, and only one is pending at a time.
            if (isBatteryTimerPending)
            {
                return;
            }
            isBatteryTimerPending = true;
            // The interval is read now, so a change made later applies only to the next timer.
            Device.StartTimer(TimeSpan.FromSeconds(BATTERY_UPDATE_INTERVAL), () =>
            {
                isBatteryTimerPending = false;
                StartBatteryTimer();
                return false;
            });
        }

        /// <summary>
        /// Called when a battery timer fires. It asks for a new reading only while the stopwatch
        /// runs, then stops the stopwatch; the reply restarts it through OnBatteryInfoReceived and
        /// GetBatteryInfo, so a stopped stopwatch ends the loop.
        /// </summary>
        public static void StartBatteryTimer()
        {
            if (stopWatch.IsRunning)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // The reader call is posted to the main thread because timer callbacks may run
                    // off the UI thread.
                    RFIDManager.getRfidManager().rfidConnectivity.GetBatteryDetails();
                });
                stopWatch.Stop();
            }
        }

        /// <summary>
        /// Runs for every reading from the reader: it shows the raw text, updates the icon, picks
        /// the next polling interval and schedules the next request.
        /// </summary>
        void OnBatteryInfoReceived(object sender, string battery)
        {
            batteryText.Text = battery;
            // Text that does not parse gives 0, so it is treated like an empty battery: "80" gives
            // 80, "n/a" gives 0.
            int.TryParse(battery, out int batteryVal);
            SetBatteryImage(batteryVal);
            // With no valid level it polls again after 10 seconds; once a level is known it waits
            // 60 seconds and refreshes the connection status too.
            if (batteryVal <= 0)
            {
                BATTERY_UPDATE_INTERVAL = 10;
            }
            else
            {
                BATTERY_UPDATE_INTERVAL = 60;
                connectionstaus.Text = RFIDManager.getRfidManager().rfidConnectivity.GetConnectionStatus();
            }
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Grokkit Battery Info " + battery);
            GetBatteryInfo();
        }

        /// <summary>
        /// Picks one of five icons in steps of 25: 10 gives Battery1, 60 gives Battery3, 99 gives
        /// Battery4 and exactly 100 gives Battery5. A value above 100 leaves the current icon in
        /// place.
        /// </summary>
        void SetBatteryImage(int batteryVal)
        {
            if (batteryVal < 25)
            {
                batteryImage.Source = ImageConstants.Battery1;
            }
            else if (batteryVal < 50)
            {
                batteryImage.Source = ImageConstants.Battery2;
            }
            else if (batteryVal < 75)
            {
                batteryImage.Source = ImageConstants.Battery3;
            }
            else if (batteryVal < 100)
            {
                batteryImage.Source = ImageConstants.Battery4;
            }
            else if (batteryVal == 100)
            {
                batteryImage.Source = ImageConstants.Battery5;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Any OFFLINE_ONLINE message from App resets the internet icon in the navigation bar.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (App args) =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            }, null);
            if (currentSelectedTab == null)
            {
                setCurrentTab(ProfileSettings);
            }
            // Keystroke checking of the scan time is attached only while the page is visible;
            // OnDisappearing detaches it.
            scanTimeText.TextChanged += EntryPropertyChanged;
            // Subscribes again when the page comes back after OnDisappearing cleared isRegistered,
            // but only in RFID scan mode. isRegistered is set to true here, so a later
            // OnDisappearing will unsubscribe this handler.
            if (!isRegistered && ScanManager.currentScanMode == ScanModes.RFID)
            {
                RFIDManager.getRfidManager().rfidConnectivity.OnBatteryInformationReceived += OnBatteryInfoReceived;
                isRegistered = true;
                GetBatteryInfo();
            }

            // Marks battery polling active again after OnDisappearing stopped it.
            if (!stopWatch.IsRunning)
            {
                stopWatch.Start();
            }
        }

        /// <summary>
        /// Detaches the handlers added in OnAppearing, and stops the shared stopwatch so that a
        /// pending battery timer does not ask for another reading.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            scanTimeText.TextChanged -= EntryPropertyChanged;
            if (isRegistered)
            {
                RFIDManager.getRfidManager().rfidConnectivity.OnBatteryInformationReceived -= OnBatteryInfoReceived;
                isRegistered = false;
                stopWatch.Stop();
            }
        }

        async void onCancelPressed(object sender, System.EventArgs e)
        {
            await Navigation.PopAsync();
        }
        /// <summary>
        /// Checks the scan time on every keystroke: the text must parse as an int and be at most
        /// two characters, or it is reset to the last good value. For example, typing a third digit
        /// in "12" puts back "12". The 5 to 60 range is checked only on save by AreFieldsValid.
        /// </summary>
        void EntryPropertyChanged(object sender, TextChangedEventArgs e)
        {
            var entry = sender as Entry;
            if (!String.IsNullOrEmpty(scanTimeText.Text))
            {
                if (!int.TryParse(scanTimeText.Text, out _) || entry.Text.Length > 2)
                {
                    // Setting Text here fires this handler again with the saved value, which
                    // passes and is stored again.
                    scanTimeText.Text = defaultScanTime;
                    DisplayAlert(UIConstants.alert, UIConstants.ScanTimeInvalidAlert, UIConstants.OK);
                    return;
                }
                defaultScanTime = entry.Text;
            }
            else
            {
                // An empty field is allowed while typing; AreFieldsValid rejects it on save
                // because it parses as 0.
                defaultScanTime = String.Empty;
            }
        }

        /// <summary>
        /// Same keystroke rule as EntryPropertyChanged, applied to the RFID range field; the 10 to
        /// 30 range is checked on save.
        /// </summary>
        void RFIDScanRangeEntryPropertyChanged(object sender, TextChangedEventArgs e)
        {
            var entry = sender as Entry;
            if (!String.IsNullOrEmpty(entry.Text))
            {
                if (!int.TryParse(entry.Text, out _) || entry.Text.Length > 2)
                {
                    entry.Text = defaultScanRange;
                    DisplayAlert(UIConstants.alert, UIConstants.RFIDScanRangeInvalidAlert, UIConstants.OK);
                    return;
                }
                defaultScanRange = entry.Text;
            }
            else
            {
                defaultScanRange = String.Empty;
            }
        }

        void HandleToggled(object sender, ToggledEventArgs e)
        {
            shouldLimitScanningRange = e.Value;
        }

        /// <summary>
        /// Enables or disables every device settings control together.
        /// </summary>
        private void ChangeDeviceSettingsButtonState(bool state)
        {
            BeaconSwitch.IsEnabled = state;
            QRScannerPicker.IsEnabled = state;
            // While the Empower scan option is selected the camera picker stays disabled, even in
            // edit mode.
            if (QRScannerPicker != null && QRScannerPicker.SelectedItem != null && QRScannerPicker.SelectedItem.ToString().ToLower().Contains("empower"))
            {
                CameraPicker.IsEnabled = false;
            }
            else
            {
                CameraPicker.IsEnabled = state;
            }
            LimitScanSwitch.IsEnabled = state;
            scanTimeText.IsEnabled = state;
            RFIDScanningRangeValue.IsEnabled = state;
            RFIDBeepOnAllowedSwitch.IsEnabled = state;
            RFIDBeepOnDeniedSwitch.IsEnabled = state;
        }
        /// <summary>
        /// Switches the kiosk controls between read-only and editable. It also sets the kiosk
        /// button text, the Change PIN colour and the single-zone tick image, so the button text
        /// always matches the mode.
        /// </summary>
        private void ChangeKioskSettingsItemsState(bool state)
        {
            if (Device.RuntimePlatform == "UWP")
            {
                EntryZonePickerUWP.IsEnabled = state;
                ExitZonePickerUWP.IsEnabled = state;
            }
            else
            {
                EntryZonePicker.IsEnabled = state;
                ExitZonePicker.IsEnabled = state;
            }

            ChangePIN.IsEnabled = state;
            SingleZoneLayout.IsEnabled = state;
            fromLabel.IsEnabled = state;
            toLabel.IsEnabled = state;
            if (state)
            {
                ChangePIN.BackgroundColor = Color.FromHex(Constants.btnColor);
                EditButtonKIOSKSettings.Text = UIConstants.saveBtnText;
                tick.Source = ImageSource.FromFile(ImageConstants.SingleZoneTickEnabled);
                singleZoneFrame.BackgroundColor = Color.White;
            }
            else
            {
                ChangePIN.BackgroundColor = Color.FromHex(Constants.changepinbtnDisabledColor);
                EditButtonKIOSKSettings.Text = UIConstants.editBtnText;
                tick.Source = ImageSource.FromFile(ImageConstants.SingleZoneTickDisabled);
                singleZoneFrame.BackgroundColor = Color.FromHex(Constants.SingleZoneCheckBoxDisabledColor);
            }
        }


        /// <summary>
        /// The button text decides the action: Edit opens the fields for editing and turns the
        /// button into Save; Save checks the fields, writes all device settings and goes back to
        /// read-only. A failed check keeps the section editable and shows errorMessage.
        /// </summary>
        async private void OnEditorSaveButtonClicked(object sender, System.EventArgs e)
        {
            if ((sender as CustomButton).Text.Equals(UIConstants.editBtnText))
            {
                ChangeDeviceSettingsButtonState(true);
                BeaconSwitch.OnColor = Color.FromHex("#0078D7");
                LimitScanSwitch.OnColor = Color.FromHex("#0078D7");
                RFIDBeepOnAllowedSwitch.OnColor = Color.FromHex("#0078D7");
                RFIDBeepOnDeniedSwitch.OnColor = Color.FromHex("#0078D7");
                Edit.Text = UIConstants.saveBtnText;
            }
            else if ((sender as CustomButton).Text.Equals(UIConstants.saveBtnText))
            {
                // No value is written unless both the scan time and the RFID range pass.
                if (AreFieldsValid())
                {
                    DependencyService.Get<IUserDefaults>().SetScanTime(scanTimeText.Text);
                    DependencyService.Get<IUserDefaults>().ShouldLimitScanningRange(shouldLimitScanningRange);
                    // A picker with no selection stores a null option.
                    await ScanCameraOptionDAO.InsertOrUpdateCameraScanOption(new ScanCameraOption { SelectedCameraOption = CameraPicker.SelectedItem?.ToString(), SelectedScanOption = QRScannerPicker.SelectedItem?.ToString() });
                    DependencyService.Get<IUserDefaults>().SetRFIDBeepOnDenied(RFIDBeepOnDeniedSwitch.IsToggled);
                    DependencyService.Get<IUserDefaults>().SetRFIDBeepOnAllowed(RFIDBeepOnAllowedSwitch.IsToggled);
                    DependencyService.Get<IUserDefaults>().SetRFIDScanRange(RFIDScanningRangeValue.Text);
                    DependencyService.Get<IUserDefaults>().SetBeaconSettings(_useIBeacon);
                    ChangeDeviceSettingsButtonState(false);
                    await DisplayAlert(UIConstants.success, UIConstants.DeviceSettingsSavedSuccessMsg, UIConstants.OK);
                    Edit.Text = UIConstants.editBtnText;
                }
                else
                    await DisplayAlert(UIConstants.error, errorMessage, UIConstants.OK);
            }
        }

        /// <summary>
        /// Checks the scan time first, then the RFID range, and stops at the first failure with its
        /// message in errorMessage. The scan time must be 5 to 60 inclusive and the range 10 to 30
        /// inclusive; text that does not parse becomes 0 and fails. For example, a scan time of "4"
        /// fails and the range is not checked.
        /// </summary>
        private bool AreFieldsValid()
        {
            decimal.TryParse(scanTimeText.Text, out decimal decScanTime);
            var isValid = decScanTime >= 5 && decScanTime <= 60;
            if (!isValid)
            {
                errorMessage = UIConstants.ScanTimeInvalidAlert;
                return isValid;
            }
            int.TryParse(RFIDScanningRangeValue.Text, out int decRFIDScanRange);
            isValid = decRFIDScanRange >= 10 && decRFIDScanRange <= 30;
            if (!isValid)
            {
                errorMessage = UIConstants.RFIDScanRangeInvalidAlert;
                return isValid;
            }
            return isValid;
        }

        /// <summary>
        /// The tap lock stops a quick double tap from popping the page twice; it is released once
        /// PopAsync finishes.
        /// </summary>
        async void OnCancelPressed(object sender, EventArgs e)
        {
            if (TapLockExtensions.AcquireAwaitTapLock(this))
            {
                await Navigation.PopAsync();
                TapLockExtensions.ReleaseTapLock(this);
            }
        }

        /// <summary>
        /// Highlights the chosen tab and shows only its view. The profile tab binds the page to the
        /// user view model and the kiosk tab to the kiosk view model; the device tab keeps
        /// whichever context was bound before.
        /// </summary>
        protected void setCurrentTab(TabButton btn)
        {
            if (currentSelectedTab != null)
            {
                currentSelectedTab.setNormalState();
            }
            currentSelectedTab = btn;
            currentSelectedTab.setTappedState();
            if (btn.Text.Equals(UIConstants.ProfileSettingsTab))
            {
                BindingContext = _userDetailViewModel;
            }
            else if (btn.Text.Equals(UIConstants.KIOSKSettingsTab))
            {
                BindingContext = _kioskSettingsViewModel;
                // Started without awaiting, so the saved zones are loaded every time the kiosk tab
                // is chosen, after the tab is already shown.
                ApplyKioskSettings();
            }
            DeviceSettingsView.IsVisible = currentSelectedTab.Text.Equals(UIConstants.DeviceSettingsTab);
            UserDetailsView.IsVisible = currentSelectedTab.Text.Equals(UIConstants.ProfileSettingsTab);
            // Guards never see the kiosk tab button.
            if (App.Role == pridetro.Role.Guard)
            {
                KIOSKSettings.IsVisible = false;
            }
            KIOSKSettingsView.IsVisible = currentSelectedTab.Text.Equals(UIConstants.KIOSKSettingsTab);
        }

        /// <summary>
        /// Before it switches tabs, it asks to discard pending edits. Going to the profile tab
        /// checks both sections; going to the device tab checks only the kiosk section, since
        /// device edits stay visible there. Choosing No leaves the current tab selected.
        /// </summary>
        async protected void OnTabClicked(object sender, EventArgs e)
        {
            TabButton btn = (TabButton)sender;

            if (btn.Text.Equals(UIConstants.ProfileSettingsTab))
            {
                if (Edit.Text.Equals(UIConstants.saveBtnText))
                {
                    if (await DisplayAlert(UIConstants.alert, UIConstants.SettingsDiscardMsg, UIConstants.Yes, UIConstants.No))
                    {
                        ChangeDeviceSettingsButtonState(false);
                        Edit.Text = UIConstants.editBtnText;
                    }
                    else
                    {
                        return;
                    }
                }
                else if (EditButtonKIOSKSettings.Text.Equals(UIConstants.saveBtnText))
                {
                    if (await DisplayAlert(UIConstants.alert, UIConstants.SettingsDiscardMsg, UIConstants.Yes, UIConstants.No))
                    {
                        ChangeKioskSettingsItemsState(false);
                        EditButtonKIOSKSettings.Text = UIConstants.editBtnText;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else if (btn.Text.Equals(UIConstants.DeviceSettingsTab))
            {
                if (EditButtonKIOSKSettings.Text.Equals(UIConstants.saveBtnText))
                {
                    if (await DisplayAlert(UIConstants.alert, UIConstants.SettingsDiscardMsg, UIConstants.Yes, UIConstants.No))
                    {
                        ChangeKioskSettingsItemsState(false);
                        EditButtonKIOSKSettings.Text = UIConstants.editBtnText;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            // Clicking the current tab again does nothing more.
            if (btn != currentSelectedTab)
            {
                if (sender != null)
                    setCurrentTab(btn);
            }
        }
        /// <summary>
        /// Creates one UserSettingsPage that shares the profile view model, and pushes that same
        /// instance each time the profile edit button is tapped.
        /// </summary>
        private void setButtonHandler()
        {
            UserSettingsPage userSettingsPage = new UserSettingsPage(_userDetailViewModel);
            EditProfileBtn.Clicked += async (object sender, System.EventArgs eventArgs) =>
            {
                // The tap lock stops a double tap from pushing the page twice while the push is
                // awaited.
                if (TapLockExtensions.AcquireAwaitTapLock(this))
                {
                    await Navigation.PushAsync(userSettingsPage);
                    TapLockExtensions.ReleaseTapLock(this);
                }
            };
        }

        #region DeviceSettings Field

        /// <summary>
        /// Fills the scan and camera pickers by platform. On UWP it lists the video capture devices
        /// and does nothing when there are none. On Android it checks for the Empower reader, and
        /// on other platforms it assumes none. Each path then restores the saved choice with
        /// LoadSelectedOption, which needs ScanOptionsList and CameraOptionsList to be set first.
        /// </summary>
        async Task SetCameraDetails()
        {
            if (Device.RuntimePlatform == "UWP")
            {
                List<string> devices = await DependencyService.Get<IDeviceManager>().GetVideoCaptureDevices();
                if (devices != null && devices.Any())
                {
                    IsEmpowerConnected = await DependencyService.Get<IRFIDConnectivity>().EmpowerModuleCheck();
                    SetScanOptionSource(IsEmpowerConnected);
                    SetCameraOptionSource(devices);
                    await LoadSelectedOption(IsEmpowerConnected);
                }
            }
            else if (Device.RuntimePlatform == "Android")
            {
                IsEmpowerConnected = await DependencyService.Get<IRFIDEmpower>().CheckEmpowerQR();
                SetCameraOption(IsEmpowerConnected);
                await LoadSelectedOption(IsEmpowerConnected);
            }
            else
            {
                IsEmpowerConnected = false;
                SetCameraOption(IsEmpowerConnected);
                await LoadSelectedOption(IsEmpowerConnected);
            }
        }

        /// <summary>
        /// Restores the saved scan and camera choice, using only values that still exist in the
        /// current lists.
        /// </summary>
        async Task LoadSelectedOption(bool isEmpowerConnected)
        {
            SelectedScanCamaraOptions = await ScanCameraOptionDAO.GetCameraScanOption();
            // A saved option counts only when it exactly equals a list entry; a null saved object
            // or option gives false, and the picker keeps its first entry.
            bool isScanValid = !string.IsNullOrEmpty(ScanOptionsList.Where(x => x.Equals(SelectedScanCamaraOptions?.SelectedScanOption)).FirstOrDefault()) ? true : false;
            bool isCamValid = !string.IsNullOrEmpty(CameraOptionsList.Where(x => x.Equals(SelectedScanCamaraOptions?.SelectedCameraOption)).FirstOrDefault()) ? true : false;
            if (isScanValid)
            {
                // Empower is selected again only if it was saved and the module is present now;
                // any other case falls back to the "Camera" entry.
                if (isEmpowerConnected && SelectedScanCamaraOptions.SelectedScanOption.ToUpper().Contains(("EMPOWER")))
                {
                    QRScannerPicker.SelectedItem = (from x in ScanOptionsList where x.Equals(SelectedScanCamaraOptions.SelectedScanOption) select x).FirstOrDefault();
                    CameraPicker.IsEnabled = false;
                }
                else
                {
                    QRScannerPicker.SelectedItem = (from x in ScanOptionsList where x.ToUpper().Equals("CAMERA") select x).FirstOrDefault();

                    // The camera picker follows the edit mode: locked while the button reads Edit,
                    // open while it reads Save.
                    if (Edit.Text.Equals(UIConstants.editBtnText))
                    {
                        CameraPicker.IsEnabled = false;
                    }
                    else
                    {
                        CameraPicker.IsEnabled = true;
                    }
                }
            }

            // The saved camera is restored only if that camera is still in the list.
            if (isCamValid)
                CameraPicker.SelectedItem = (from x in CameraOptionsList where x.Equals(SelectedScanCamaraOptions.SelectedCameraOption) select x).FirstOrDefault();
        }

        /// <summary>
        /// Builds fixed options for platforms other than UWP: "Camera" plus Empower when detected,
        /// and the cameras "Rear" and "Front". Both pickers start at their first entry.
        /// </summary>
        void SetCameraOption(bool isEmpowerConnected)
        {
            ScanOptionsList = new ObservableCollection<string>();
            CameraOptionsList = new ObservableCollection<string>();
            ScanOptionsList.Add("Camera");
            if (isEmpowerConnected)
            {
                ScanOptionsList.Add(StringConstants.BrimetoEmpower);
            }
            CameraOptionsList.Add("Rear");
            CameraOptionsList.Add("Front");
            QRScannerPicker.ItemsSource = ScanOptionsList;
            QRScannerPicker.SelectedIndex = 0;
            CameraPicker.ItemsSource = CameraOptionsList;
            CameraPicker.SelectedIndex = 0;
            // With only "Camera" there is nothing to choose, so the scan picker is locked.
            if (ScanOptionsList.Count == 1)
            {
                QRScannerPicker.IsEnabled = false;
            }
        }

        /// <summary>
        /// Turns UWP device names into camera options by lower-case substring. "doccam" or "rear"
        /// gives Rear; "webcam" or "front" gives Front, and otherwise "Logitech (USB)" is added.
        /// For example, ["Integrated Webcam"] gives [Front], and ["DocCam", "USB Cam"] gives [Rear,
        /// Logitech (USB)].
        /// </summary>
        private void SetCameraOptionSource(List<string> devices)
        {
            CameraOptionsList = new ObservableCollection<string>();
            if (devices.Count > 0)
            {
                if (devices.Any(str => str.ToLower().Contains("doccam")) || devices.Any(str => str.ToLower().Contains("rear")))
                {
                    CameraOptionsList.Add("Rear");
                }
                if (devices.Any(str => str.ToLower().Contains("webcam")) || devices.Any(str => str.ToLower().Contains("front")))
                {
                    CameraOptionsList.Add("Front");
                }
                else
                {
                    CameraOptionsList.Add("Logitech (USB)");
                }
                // The Empower entry is added here only when a saved option was already loaded;
                // otherwise QRScannerPicker_SelectedIndexChanged adds it when Empower is chosen.
                if (SelectedScanCamaraOptions != null)
                {
                    if (!string.IsNullOrEmpty(SelectedScanCamaraOptions.SelectedScanOption) && SelectedScanCamaraOptions.SelectedScanOption.ToUpper().Contains("EMPOWER"))
                    {
                        CameraOptionsList.Add(StringConstants.BrimetoEmpower);
                    }
                }
            }
            CameraPicker.ItemsSource = CameraOptionsList;
            CameraPicker.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the UWP scan options the same way as SetCameraOption: "Camera", plus Empower when
        /// detected, starting at the first entry.
        /// </summary>
        void SetScanOptionSource(bool isEmpowerConnected)
        {
            ScanOptionsList = new ObservableCollection<string>();
            ScanOptionsList.Add("Camera");
            if (isEmpowerConnected)
            {
                ScanOptionsList.Add(StringConstants.BrimetoEmpower);
            }
            QRScannerPicker.ItemsSource = ScanOptionsList;
            QRScannerPicker.SelectedIndex = 0;
            if (ScanOptionsList.Count <= 1)
            {
                QRScannerPicker.IsEnabled = false;
            }
        }
        #endregion
        /// <summary>
        /// Keeps a single selection within the tapped group: the item with the tapped item's ID is
        /// selected and every other item is cleared.
        /// </summary>
        void channelListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            foreach (ChannelListViewModel.ChannelListItem item in e.Group as List<ChannelListViewModel.ChannelListItem>)
            {
                if (item.ID != (e.Item as ChannelListViewModel.ChannelListItem).ID)
                    item.IsSelected = false;
                else
                    item.IsSelected = true;
            }
        }

        #region Event Handlers
        void HandleBeaconToggled(object sender, ToggledEventArgs beaconEvent)
        {
            _useIBeacon = beaconEvent.Value;
        }

        /// <summary>
        /// Keeps the camera picker in step with the scan option. Choosing Empower locks the camera
        /// picker, adds the Empower entry once and selects it. Any other choice removes that entry,
        /// selects the first camera, and unlocks the picker only in edit mode.
        /// </summary>
        void QRScannerPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = sender as Picker;
            if (picker != null && picker.SelectedItem != null && !string.IsNullOrEmpty(picker.SelectedItem.ToString()))
            {
                if ((picker.SelectedItem.ToString().ToUpper().Contains("EMPOWER")))
                {
                    CameraPicker.IsEnabled = false;
                    // The entry is added only when it is missing, so repeated choices do not add
                    // duplicates.
                    if (string.IsNullOrEmpty(CameraOptionsList.Where(x => x.ToUpper().Contains("EMPOWER")).FirstOrDefault()))
                    {
                        CameraOptionsList.Add(StringConstants.BrimetoEmpower);
                    }
                    CameraPicker.SelectedItem = (from x in CameraOptionsList where x.ToUpper().Contains("EMPOWER") select x).FirstOrDefault();
                }
                else
                {
                    if (Edit.Text.Equals(UIConstants.editBtnText))
                    {
                        CameraPicker.IsEnabled = false;
                    }
                    else
                    {
                        CameraPicker.IsEnabled = true;
                    }
                    CameraOptionsList?.Remove(StringConstants.BrimetoEmpower);
                    // ItemsSource is set again so the picker shows the list after the removal, and
                    // then it selects the first camera.
                    CameraPicker.ItemsSource = CameraOptionsList;
                    CameraPicker.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Edit makes the kiosk fields editable. Save refuses an entry zone equal to the exit zone
        /// by id, and otherwise stores the settings and returns to read-only.
        /// </summary>
        async void EditButtonKIOSKSettings_Clicked(object sender, EventArgs e)
        {
            if ((sender as CustomButton).Text.Equals(UIConstants.editBtnText))
            {
                ChangeKioskSettingsItemsState(true);
            }
            else if ((sender as CustomButton).Text.Equals(UIConstants.saveBtnText))
            {
                // Both zones must be selected here, because their ids are read directly.
                if (_kioskSettingsViewModel.EntryZoneSelected.id.Equals(_kioskSettingsViewModel.ExitZoneSelected.id))
                {
                    await DisplayAlert(UIConstants.error, UIConstants.ZoneFromAndToSameMsg, UIConstants.OK);
                    return;
                }
                UpdateKIOSKSettings();
                ChangeKioskSettingsItemsState(false);
                await DisplayAlert(UIConstants.success, UIConstants.KioskSettingsSavedSuccessMsg, UIConstants.OK);
                Edit.Text = UIConstants.editBtnText;
            }
        }

        /// <summary>
        /// Reuses the saved row when there is one, so its DevicePIN is kept, and overwrites the
        /// user name, zones and touch-free flag. The row is serialised to JSON for IAssignedAccess
        /// before it is written back through the DAO.
        /// </summary>
        public async void UpdateKIOSKSettings()
        {
            var kioskSettingDAO = new KIOSKSettingsDAO();
            KIOSKSettings entryObj;

            var kioskSetting = await kioskSettingDAO.GetKIOSKSettings();
            if (kioskSetting != null)
            {
                entryObj = kioskSetting;
            }
            else
            {
                entryObj = new KIOSKSettings();
            }

            entryObj.UserName = App.username + "_" + DataManager.getDataManager().currentJobSiteDetail.code;
            entryObj.ZoneFrom = _kioskSettingsViewModel?.EntryZoneSelected?.name;
            entryObj.ZoneTo = _kioskSettingsViewModel?.ExitZoneSelected?.name;
            entryObj.ZoneFromId = _kioskSettingsViewModel?.EntryZoneSelected?.id;
            entryObj.ZoneToId = _kioskSettingsViewModel?.ExitZoneSelected?.id;
            entryObj.IsTouchFreeMode = _kioskSettingsViewModel.IsTouchFreeModeChecked;
            // A row with no PIN gets the value of PINGenerator.GetEncryptedPIN(0).
            if (string.IsNullOrEmpty(entryObj.DevicePIN))
            {
                entryObj.DevicePIN = PINGenerator.GetEncryptedPIN(0).ToString();
            }
            else
            {
                entryObj.DevicePIN = entryObj.DevicePIN;
            }
            // JObject.FromObject serialises the row's public properties, so the platform service
            // receives the same values the DAO stores.
            var kioskObj = JObject.FromObject(entryObj).ToString();
            DependencyService.Get<IAssignedAccess>().SetKIOSKSettings(kioskObj);
            await kioskSettingDAO.UpdateKIOSKSettings(entryObj);
        }

        private void ChangePIN_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new ChangeKioskPinPage());
        }

        /// <summary>
        /// Flips the touch-free flag on the view model and closes both UWP dropdowns so none stays
        /// open over the layout.
        /// </summary>
        private void SingleZone_Tapped(object sender, EventArgs e)
        {
            if (_kioskSettingsViewModel.IsTouchFreeModeChecked)
            {
                _kioskSettingsViewModel.IsTouchFreeModeChecked = false;
            }
            else
            {
                _kioskSettingsViewModel.IsTouchFreeModeChecked = true;
            }
            if (Device.RuntimePlatform == "UWP")
            {
                EntryZonePickerUWP.OpenDropDown = false;
                ExitZonePickerUWP.OpenDropDown = false;
            }

        }
        /// <summary>
        /// A tap elsewhere in the kiosk view closes both UWP dropdowns.
        /// </summary>
        private void KIOSKSettingsView_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == "UWP")
            {
                EntryZonePickerUWP.OpenDropDown = false;
                ExitZonePickerUWP.OpenDropDown = false;
            }
        }

        /// <summary>
        /// Opens or closes only the entry dropdown; the exit dropdown keeps its state.
        /// </summary>
        private void EntryZonePicker_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == "UWP")
            {
                if (EntryZonePickerUWP.OpenDropDown)
                {
                    EntryZonePickerUWP.OpenDropDown = false;
                }
                else
                {
                    EntryZonePickerUWP.OpenDropDown = true;
                }
            }
        }

        /// <summary>
        /// Opens or closes only the exit dropdown; the entry dropdown keeps its state.
        /// </summary>
        private void ExitZonePicker_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == "UWP")
            {
                if (ExitZonePickerUWP.OpenDropDown)
                {
                    ExitZonePickerUWP.OpenDropDown = false;
                }
                else
                {
                    ExitZonePickerUWP.OpenDropDown = true;
                }
            }
        }
        #endregion

    }
}
