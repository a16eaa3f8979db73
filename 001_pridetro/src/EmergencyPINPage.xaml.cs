/*
 * Shows a screen with the app name, a clock that updates every second, the battery level, the
 * device serial number and a stored attempt count. The constructor starts a thread-pool timer, and
 * each tick's label update is passed to the UI thread. OnAppearing fills the battery, serial and
 * attempt fields from the platform service each time the page shows. A tap handler pops the page
 * off the navigation stack.
 */
using Acr.UserDialogs;
using NodaTime;
using System;
using System.Threading;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace pridetro
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmergencyPINPage : ContentPage
    {
        /// <summary>
        /// Kept in a field so the running timer stays referenced while the page exists.
        /// </summary>
        Timer timer;
        public EmergencyPINPage()
        {
            InitializeComponent();
            appNameFirst.TextColor = Color.FromHex(Constants.appNameColor);
            appNameSecond.TextColor = Color.FromHex(Constants.appNameColor);
            DateTimeLabel.TextColor = Color.FromHex(Constants.appNameColor);
            // Fills the label at once, since the timer's first tick comes after 1000 ms.
            UpdateCurrentTime();
            timer = new Timer(DateTimeUpdater, null, 1000, 1000);
        }
        private void SetBatteryLevel()
        {
            var level = Battery.ChargeLevel;

            // A level of 0, or any value outside (0, 1], matches no branch and leaves the image
            // unchanged; 0.6 falls in (0.50, 0.75] and gets the level-3 image.
            if ((level > 0) && (level <= 0.25))
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel1);
            else if ((level > 0.25) && (level <= 0.50))
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel2);
            else if ((level > 0.50) && (level <= 0.75))
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel3);
            else if ((level > 0.75) && (level <= 1))
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel4);
        }
        public void DateTimeUpdater(object state)
        {
            UpdateCurrentTime();
        }
        private void UpdateCurrentTime()
        {
            // The time is read on the calling thread; only the label write is moved to the main
            // thread, because views must be changed there.
            DateTime now = DateTime.Now;
            Device.BeginInvokeOnMainThread(() =>
            {
                DateTimeLabel.Text = now.ToString("h:mm:ss tt") + " " + now.ToShortDateString();
            });
        }
        protected async override void OnAppearing()
        {
            base.OnAppearing();
            SetBatteryLevel();
            // Uses the stored serial if there is one and asks the device only when it is null or
            // empty.
            if (string.IsNullOrEmpty(DependencyService.Get<Interfaces.IAssignedAccess>().GetDeviceSerialNumberFromPreference())) 
            {
                deviceSerialNumber.Text = await DependencyService.Get<Interfaces.IAssignedAccess>().GetDeviceSerialNumberFromDevice();
            }
            else
            {
                deviceSerialNumber.Text = DependencyService.Get<Interfaces.IAssignedAccess>().GetDeviceSerialNumberFromPreference();
            }
            string no_Of_Attempts = DependencyService.Get<Interfaces.IAssignedAccess>().GetNoOfAttempts();
            // A missing count shows as 0; int.Parse throws if the stored text is not an integer.
            if (string.IsNullOrEmpty(no_Of_Attempts))
            {
                no_Of_Attempts = "0";
            }
            else
            {
                no_Of_Attempts = DependencyService.Get<Interfaces.IAssignedAccess>().GetNoOfAttempts();
            }
            noOfAttempts.Text = int.Parse(no_Of_Attempts).ToString();
            NetworkImage.Source = ImageSource.FromFile(ImageConstants.InternetConnection);
            // When App sends OFFLINE_ONLINE, the icon is set again to the same connection image.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NetworkImage.Source = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }
    }
}
