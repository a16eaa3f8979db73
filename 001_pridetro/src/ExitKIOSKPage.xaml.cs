/*
 * Runs the kiosk exit screen, which shows a clock, battery and network icons and takes a PIN that
 * must match before kiosk mode is left. A timer refreshes the clock label every second.
 * OnAppearing clears the PIN field and resets the status icons. Typing enables the Exit button
 * only for a four-character PIN. On Exit the entry is compared first with the device PIN and then
 * with a super PIN built from the device serial number and a stored attempt count.
 */
using System;
using System.Threading;
using pridetro.Helper;
using pridetro.Interfaces;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace pridetro
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExitKIOSKPage : ContentPage
    {
        /// <summary>
        /// Thread-pool timer that drives DateTimeUpdater; it is created in the constructor and
        /// never stopped here.
        /// </summary>
        Timer timer;

        public ExitKIOSKPage()
        {
            InitializeComponent();

            appNameFirst.TextColor = Color.FromHex(Constants.appNameColor);
            appNameSecond.TextColor = Color.FromHex(Constants.appNameColor);
            Exit.TextColor = Color.FromHex(Constants.btnTextColor);
            Exit.BackgroundColor = Color.FromHex(Constants.btnColor);
            DateTimeLabel.TextColor = Color.FromHex(Constants.appNameColor);
            EmergencyPIN.TextColor = Color.FromHex(Constants.appNameColor);
            // Fills the clock at once, because the timer's first callback comes only after its
            // 1000 ms due time.
            UpdateCurrentTime();
            timer = new Timer(DateTimeUpdater, null, 1000, 1000);
        }

        private void SetBatteryLevel()
        {
            double batteryLevel = Battery.ChargeLevel;

            // Each range is closed at its top, so 0.25 gives level 1 and 0.26 gives level 2; a
            // reading at or below 0 matches no branch and keeps the previous image.
            if (batteryLevel > 0 && batteryLevel <= 0.25)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel1);
            }
            else if (batteryLevel > 0.25 && batteryLevel <= 0.50)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel2);
            }
            else if (batteryLevel > 0.50 && batteryLevel <= 0.75)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel3);
            }
            else if (batteryLevel > 0.75 && batteryLevel <= 1)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel4);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            SetBatteryLevel();
            NetworkImage.Source = ImageSource.FromFile(ImageConstants.InternetConnection);
            // Whenever App sends this message, the network icon is reset to the same connection
            // image.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, args =>
            {
                NetworkImage.Source = ImageSource.FromFile(ImageConstants.InternetConnection);

            });
            // Clears any PIN left from an earlier visit, which also fires PINEntry_TextChanged and
            // disables Exit.
            PINEntry.Text = string.Empty;
        }

        public void DateTimeUpdater(object state)
        {
            UpdateCurrentTime();
        }

        private void UpdateCurrentTime()
        {
            DateTime now = DateTime.Now;
            // The timer callback runs off the UI thread, so the label update is posted to the main
            // thread; the time is read before posting so the text shows when the tick happened.
            Device.BeginInvokeOnMainThread(() =>
            {
                DateTimeLabel.Text = now.ToString("h:mm:ss tt") + " " + now.ToShortDateString();
            });
        }

        private void EmergencyPIN_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new EmergencyPINPage());
        }

        void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        private async void Exit_Clicked(object sender, EventArgs e)
        {
            try
            {
                // A stored device PIN that is not a valid integer makes int.Parse throw, and the
                // catch below shows and logs that message.
                var PIN = PINGenerator.GetDecryptedPIN(int.Parse(App.EncryptedDevicePIN));
                var status = PINEntry.Text.Equals(PIN);
                if (!status)
                {
                   // The super PIN is tried only when the device PIN does not match.
                   status = await CheckSuperPIN();
                }

                if (status)
                {
                    DependencyService.Get<IAssignedAccess>().ExitKIOSKMode();
                }
                else
                {
                    Error.Text = "Please enter valid device PIN to exit from KIOSK Mode.";
                    DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile(Error.Text);
                    Error.IsVisible = true;
                }
            }
            catch (Exception ex)
            {
                Error.Text = ex.Message.ToString();
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile(Error.Text);
                Error.IsVisible = true;
            }
        }

        private async System.Threading.Tasks.Task<bool> CheckSuperPIN()
        {
            string serialNo = DependencyService.Get<IAssignedAccess>().GetDeviceSerialNumberFromPreference();

            // The serial number is read from preferences first and fetched from the device only
            // when none is stored.
            if (string.IsNullOrEmpty(serialNo))
            {
                serialNo = await DependencyService.Get<IAssignedAccess>().GetDeviceSerialNumberFromDevice();
            }

            string numberofAttempt = DependencyService.Get<IAssignedAccess>().GetNoOfAttempts();
            // A missing attempt count is treated as "0", so the first super PIN is built from the
            // count "0".
            numberofAttempt = string.IsNullOrEmpty(numberofAttempt) ? "0" : numberofAttempt;
            var superPIN = PINGenerator.GetEPin(serialNo, numberofAttempt);

            if (PINEntry.Text.Equals(superPIN))
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Super PIN matched");
                // A match raises the stored count by one, for example from "0" to "1", and the
                // next check passes that new count to GetEPin.
                DependencyService.Get<IAssignedAccess>().SetNoOfAttempts((int.Parse(numberofAttempt) + 1).ToString());
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("No of Attempts : " + DependencyService.Get<IAssignedAccess>().GetNoOfAttempts());
                return true;
            }
            return false;
        }


        /// <summary>
        /// Keeps Exit's enabled state and colour in step, using the disabled colour whenever the
        /// button cannot be pressed.
        /// </summary>
        private void ChangeStateOfElement(bool state)
        {
            Exit.IsEnabled = state;
            if (state)
            {
                Exit.BackgroundColor = Color.FromHex(Constants.btnColor);
            }
            else
            {
                Exit.BackgroundColor = Color.FromHex(Constants.changepinbtnDisabledColor);
            }
        }
        private void PINEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            Error.Text = string.Empty;
            // Only exactly four characters enable Exit, so both three and five characters disable
            // it; the error text is cleared on every edit.
            if((sender as Entry).Text.Length == 4)
            {
                ChangeStateOfElement(true);
            }
            else
            {
                ChangeStateOfElement(false);
            }
        }
    }
}
