/*
 * Shows a kiosk confirmation screen for one worker and zone, with a clock, a battery icon and a
 * network icon in its header. The constructor builds the view model, binds the page to it and
 * subscribes to its TimerCompleted event, which pops the page like a tap does. A thread-pool timer
 * refreshes the clock text through the main thread. OnDisappearing disposes the timer and sets it
 * to null, and OnAppearing creates it again when null.
 */
using System;
using System.Threading;
using pridetro.KIOSK.ViewModel;
using pridetro.Models.Kiosk;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace pridetro
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KIOSKWorkerConfirmationPage : ContentPage
    {
        Timer timer;
        private KIOSKWorkerConfirmationPageViewModel viewmodel;

        public KIOSKWorkerConfirmationPage(KioskWorkerDetail kioskWorkerDetail, string zone)
        {
            InitializeComponent();
            appNameFirst.TextColor = Color.FromHex(Constants.appNameColor);
            appNameSecond.TextColor = Color.FromHex(Constants.appNameColor);
            DateTimeLabel.TextColor = Color.FromHex(Constants.appNameColor);
            // The charge level is read only once, here, so the icon does not change while the page
            // stays open.
            SetBatteryLevel();

            // Fires on a thread-pool thread every 1000 ms, first after 1 s, so the clock label
            // stays empty for the first second. It is disposed when the page disappears and created
            // again when the page reappears.
            timer = new Timer(DateTimeUpdater, null, 1000, 1000);

            viewmodel = new KIOSKWorkerConfirmationPageViewModel(kioskWorkerDetail, zone);
            viewmodel.TimerCompleted+= KIOSKWorkerConfirmationPageViewModel_TimerCompleted;
            BindingContext = viewmodel;
        }

        private void SetBatteryLevel()
        {
            double batteryPercentage = Battery.ChargeLevel;

            // Splits the 0–1 charge level into four quarter bands. For example, 0.6 falls in
            // (0.50, 0.75] and gets the level-3 image. Any value outside (0, 1], such as 0,
            // matches no branch and leaves batteryImage.Source unchanged.
            if (batteryPercentage > 0 && batteryPercentage <= 0.25)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel1);
            }
            else if (batteryPercentage > 0.25 && batteryPercentage <= 0.50)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel2);
            }
            else if (batteryPercentage > 0.50 && batteryPercentage <= 0.75)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel3);
            }
            else if (batteryPercentage > 0.75 && batteryPercentage <= 1.00)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel4);
            }
        }

        /// <summary>
        /// Raised by the view model; the PopAsync task is not awaited.
        /// </summary>
        private void KIOSKWorkerConfirmationPageViewModel_TimerCompleted(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        public void DateTimeUpdater(object state)
        {
            var dotNetDate = DateTime.Now;
            // The timer callback runs off the UI thread, so the time is captured here and the
            // bound property is set on the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                // Gives text such as "3:07:09 PM" followed by the short date in the current
                // culture.
                viewmodel.DateTimeValue = dotNetDate.ToString("h:mm:ss tt") + " " + dotNetDate.ToShortDateString();
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The constructor already created a timer, so the null check prevents a second one on
            // first appearance.
            if (timer == null)
            {
                timer = new Timer(DateTimeUpdater, null, 1000, 1000);
            }
            NetworkImage.Source = ImageSource.FromFile(ImageConstants.InternetConnection);
            // The handler sets the same connection image whatever the message.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NetworkImage.Source = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            timer?.Dispose();
            // Null is what tells OnAppearing to build a new timer.
            timer = null;
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }
    }
}
