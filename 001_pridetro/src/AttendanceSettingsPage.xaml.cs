/*
 * Provides the attendance settings page: the user edits the scan time and the scanning-range
 * switch, which are saved through IUserDefaults, and, when RFID scanning is available and
 * selected, sees the reader's battery, firmware, connection and serial details. Battery refresh
 * runs as a loop: a battery request leads to OnBatteryInfoReceived, which updates the display and
 * calls GetBatteryInfo; that schedules a one-shot timer whose callback runs StartBatteryTimer,
 * which sends the next request. The static stopwatch works as an on/off gate for this loop:
 * GetBatteryInfo and OnAppearing start it, while StartBatteryTimer and OnDisappearing stop it.
 * isRegistered keeps the battery handler from being subscribed twice.
 */
using System;
using System.Diagnostics;
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// Class <c>AttendanceSettingsPage</c> Contains all the logic for Attendance Settings.
    /// </summary>
    public partial class AttendanceSettingsPage : BaseContentPage
	{
        /// <summary>
        /// Static, so every instance of the page shares it; StartBatteryTimer is static and reaches
        /// the loop's state only through it. Its elapsed time is never read, only IsRunning.
        /// </summary>
        static Stopwatch stopWatch = new Stopwatch();
        /// <summary>
        /// Filled by AreFieldsValid and shown by OnSettingsSaved when validation fails.
        /// </summary>
        string errorMessage;
        /// <summary>
        /// Last scan time text that EntryPropertyChanged accepted; invalid input is replaced by it.
        /// It starts as null, because the constructor sets the text before the change handler is
        /// attached.
        /// </summary>
        string defaultScanTime;
        bool shouldLimitScanningRange;
        /// <summary>
        /// True while OnBatteryInfoReceived is subscribed, whether by the constructor or by
        /// OnAppearing.
        /// </summary>
        bool isRegistered;
        /// <summary>
        /// True from the moment a refresh timer is scheduled until it fires, so OnAppearing does
        /// not send a second request while a timer's own request is still coming.
        /// </summary>
        bool batteryTimerPending;
        /// <summary>
        /// Seconds between battery requests: 10 until a positive level arrives, then 60.
        /// </summary>
        double BATTERY_UPDATE_INTERVAL = 10;

        /// <summary>
        /// Constructor for AttendanceSettingsPage
		/// Add toggle switch and entry fields to allow device owner to reconfigure certain attendance settings
        /// </summary>
        public AttendanceSettingsPage()
		{
			InitializeComponent ();
			SetNavigationBar ();
			// Falls back to "15" when nothing is stored or the stored value is empty.
			scanTimeText.Text = string.IsNullOrEmpty(DependencyService.Get<IUserDefaults>().GetScanTime()) ? 15.ToString() : DependencyService.Get<IUserDefaults>().GetScanTime();
			scanTimeText.Keyboard = Keyboard.Numeric;
			LimitScanSwitch.IsToggled = DependencyService.Get<IUserDefaults>().IsScanningRangeToBeLimited();
            // The reader section is shown only when a reader is available and RFID is the current
            // scan mode; in every other case it is hidden.
            if(RFIDManager.getRfidManager().IsScanAvailable() && ScanManager.currentScanMode == ScanModes.RFID)
            {
                isRegistered = true;
                deviceNotAvailable.IsVisible = false;
                // The handler is attached before the request below, so it is already in place when
                // the reply arrives.
                RFIDManager.getRfidManager().rfidConnectivity.OnBatteryInformationReceived += (OnBatteryInfoReceived);
                RFIDManager.getRfidManager().rfidConnectivity.GetBatteryDetails();
                firmwareVersion.Text = RFIDManager.getRfidManager().rfidConnectivity.GetFirmwareInfo();
                connectionstaus.Text = RFIDManager.getRfidManager().rfidConnectivity.GetConnectionStatus();
                serialNumber.Text = RFIDManager.getRfidManager().rfidConnectivity.GetGrokkitSerialNumber();
            }
            else
            {
                GrokkerLayout.IsVisible = false;
            }
            // On platforms other than UWP, the entry gets a fixed narrow width and is aligned to
            // the top.
            if (Device.RuntimePlatform != Device.UWP)
            {
                scanTimeText.WidthRequest = 45;
                scanTimeText.VerticalOptions = LayoutOptions.Start;
            }
        }

        /// <summary>
        /// Schedules one refresh after the current interval. The timer callback returns false, so
        /// Device.StartTimer fires it once; it does nothing if the stopwatch is stopped by then.
        /// </summary>
        private void GetBatteryInfo()
        {
            // Re-arms the gate, which StartBatteryTimer stopped after sending its last request.
            if (!stopWatch.IsRunning)
            {
                stopWatch.Start();
            }
            batteryTimerPending = true;
            Device.StartTimer(TimeSpan.FromSeconds(BATTERY_UPDATE_INTERVAL), () =>
            {
                // The flag is cleared before StartBatteryTimer runs, because a new reply may
                // schedule another timer.
                batteryTimerPending = false;
                StartBatteryTimer();
                return false;
            });
        }

        /// <summary>
        /// Method to check battery info with fixed refresh timer for the battery level
        /// </summary>
        public static void StartBatteryTimer()
        {
            // When OnDisappearing has stopped the stopwatch, no request is sent and the loop ends
            // until OnAppearing requests again.
            if(stopWatch!=null)
            {
                if (stopWatch.IsRunning)
                {
                    // The request is marshalled to the main thread. Stopping the stopwatch
                    // afterwards means only the next reply, through GetBatteryInfo, can re-arm the
                    // loop.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        RFIDManager.getRfidManager().rfidConnectivity.GetBatteryDetails();
                    });
                    stopWatch.Stop();
                }
            }
        }

        private void OnBatteryInfoReceived(object sender, string battery)
        {
            batteryText.Text = battery;
            // A failed parse leaves the value at 0; for example "abc" shows the lowest battery
            // image and keeps the 10-second interval.
            int.TryParse(battery, out var batteryVal);
            SetBatteryImage(batteryVal);

            // For example, "0" retries in 10 seconds, while "80" sets the interval to 60 seconds
            // and also refreshes the connection status.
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
            // Schedules the next refresh, which closes the loop.
            GetBatteryInfo();       
        }

        private void SetBatteryImage(int batteryVal)
        {
            // Ranges: below 25 is Battery1, 25–49 is Battery2, 50–74 is Battery3, 75–99 is
            // Battery4 and exactly 100 is Battery5. Negative values fall into the first range, and
            // values above 100 leave the image unchanged; for example, 60 gives Battery3.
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
            else if(batteryVal == 100)
            {
                batteryImage.Source = ImageConstants.Battery5;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            // Attached here and removed in OnDisappearing, so validation runs only while the page
            // is visible.
            scanTimeText.TextChanged += EntryPropertyChanged;
            // Subscribes again after OnDisappearing has removed the handler. This path checks only
            // the scan mode, not whether a reader is available.
            if (!isRegistered && ScanManager.currentScanMode == ScanModes.RFID)
            {
                RFIDManager.getRfidManager().rfidConnectivity.OnBatteryInformationReceived += (OnBatteryInfoReceived);
                isRegistered = true;
                // A pending timer will send its own request when it fires, so an extra one is
                // skipped.
                if (!batteryTimerPending)
                {
                    RFIDManager.getRfidManager().rfidConnectivity.GetBatteryDetails();
                }
            }
            // Keeps the gate open so that a pending timer's StartBatteryTimer call goes ahead.
            if (!stopWatch.IsRunning)
            {
                stopWatch.Start();
            }

            // Whenever App sends OFFLINE_ONLINE, the internet icon is set to the connection image.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            scanTimeText.TextChanged -= EntryPropertyChanged;
            // Stopping the stopwatch halts refresh requests while the page is hidden; a pending
            // timer still fires once.
            if (isRegistered)
            {
                RFIDManager.getRfidManager().rfidConnectivity.OnBatteryInformationReceived -= (OnBatteryInfoReceived);
                isRegistered = false;
                if(stopWatch!=null)
                {
                    stopWatch.Stop();
                }
            }
        }

        /// <summary>
        /// Method <c>EntryPropertyChanged</c> is triggered when text has been entered in time editor.
        /// </summary>
        void EntryPropertyChanged(object sender, TextChangedEventArgs e)
        {
            // Emptying the field also clears the remembered value, so a later invalid entry
            // restores an empty field.
            if (!string.IsNullOrEmpty(scanTimeText.Text))
            {
                var entry = sender as Entry;
                // Rejects text that is not an integer or is longer than two characters: "123" and
                // "a" are rejected, while "7" and "-5" pass here, and "-5" is refused later by
                // AreFieldsValid. Setting the text to the remembered value raises TextChanged
                // again, and that value then passes this same check.
                if (!int.TryParse(scanTimeText.Text, out var scanTime) || entry.Text.Length > 2)
                {
                    scanTimeText.Text = defaultScanTime;
                    DisplayAlert(UIConstants.alert, UIConstants.ScanTimeInvalidAlert, UIConstants.OK);
                }
                else
                {
                    defaultScanTime = entry.Text;
                }
            }
            else
            {
                defaultScanTime = string.Empty;
            }
        }

        /// <summary>
		/// Method <c>SetNavigationBar</c> is used to set Navigation bar on the page.
		/// </summary>
        void SetNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            // The await tap lock keeps repeated taps from popping the page more than once.
            NavigationBar.leftToolBarIconTap.Tapped += (async (sender, e) =>
            {
                if (this.AcquireAwaitTapLock())
                {
                    await Navigation.PopAsync();
                    this.ReleaseTapLock();
                }
            });
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            NavigationBar.PageTitle.Text = "Attendance Settings";
        }

        void HandleToggled(object sender, ToggledEventArgs e)
        {
             // Only kept in the field; the value is written to user defaults when the user saves.
             shouldLimitScanningRange = e.Value;
        }

        async void OnSettingsSaved(object sender, EventArgs e)
        {   
            // The tap lock stays held across the awaited pop or alert and is released only
            // afterwards.
            if (this.AcquireTapLock())
            {
                if (AreFieldsValid())
                {
                    DependencyService.Get<IUserDefaults>().SetScanTime(scanTimeText.Text);
                    DependencyService.Get<IUserDefaults>().ShouldLimitScanningRange(shouldLimitScanningRange);
                    await Navigation.PopAsync();
                }
                else
                {
                    await DisplayAlert(UIConstants.error, errorMessage, UIConstants.OK);
                }
                this.ReleaseTapLock();
            }
        }

        bool AreFieldsValid()
        {
            // A failed parse leaves the value at 0, which counts as invalid. The range is 5 to 60
            // inclusive: "4" fails and "60" passes.
            decimal.TryParse(scanTimeText.Text, out decimal scanTimeDecimal);
            bool isValid = (scanTimeDecimal >= 5) && (scanTimeDecimal <= 60);

            if (!isValid)
            {
                errorMessage = UIConstants.ScanTimeInvalidAlert;
            }

            return isValid;
        }

        async void OnCancelPressed(object sender, EventArgs e)
        {
            if (this.AcquireAwaitTapLock())
            {
                await Navigation.PopAsync();
                this.ReleaseTapLock();
            }
        }
    }
}
