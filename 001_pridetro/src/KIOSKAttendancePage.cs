/*
 * Runs a kiosk attendance screen that shows a live clock, a battery icon and a network icon, and
 * hands badge handling to a KIOSKAttendancePageViewModel built from the worker detail and channel
 * data. The constructor colours the header labels, starts a one-second clock timer, subscribes to
 * the view model's three events and binds it as the page's context. OnAppearing and OnDisappearing
 * start and stop that timer with the page's visibility. The view model's events drive navigation
 * and popups: an allowed badge replaces this page with a confirmation page, a denied badge or a
 * failed upload shows a popup, and a completed countdown pops the page.
 */
using pridetro.KIOSK.ViewModel;
using pridetro.Models.Kiosk;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using System;
using System.Linq;

namespace pridetro
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KIOSKAttendancePage : ContentPage
    {
        System.Threading.Timer timer;
        KIOSKAttendancePageViewModel viewModel;

        public KIOSKAttendancePage(KioskWorkerDetail kioskWorkerDetail, System.Collections.Generic.List<KioskMasterChannelData> ChannelData)
        {
            InitializeComponent();     
           
            appNameFirst.TextColor = Color.FromHex(Constants.appNameColor);
            appNameSecond.TextColor = Color.FromHex(Constants.appNameColor);
            DateTimeLabel.TextColor = Color.FromHex(Constants.appNameColor);
            // Ticks every second on a thread-pool thread, first after one second; the label stays
            // empty until then. DateTimeUpdater marshals to the main thread. It is disposed when
            // the page disappears and created again when the page reappears.
            timer = new System.Threading.Timer(DateTimeUpdater, null, 1000, 1000);
            viewModel = new KIOSKAttendancePageViewModel(kioskWorkerDetail, ChannelData);
            viewModel.TimerCompleted += KIOSKAttendancePageViewModel_TimerCompleted;
            viewModel.BadgeSubmitSucceeded += KIOSKAttendancePageViewModel_BadgeSubmitSucceeded;
            viewModel.BadgeSubmitFailed += KIOSKAttendancePageViewModel_BadgeSubmitFailed;
            BindingContext = viewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // After OnDisappearing sets the field to null, the timer is rebuilt here. On the first
            // appearance, the one from the constructor is kept.
            if (timer == null)
            {
                timer = new System.Threading.Timer(DateTimeUpdater, null, 1000, 1000);
            }
            SetBatteryLevel();
            NetworkImage.Source = ImageSource.FromFile(ImageConstants.InternetConnection);
            // The handler runs on each OFFLINE_ONLINE message sent by App and resets the network
            // icon.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NetworkImage.Source = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            timer?.Dispose();
            timer = null;
        }

        /// <summary>
        /// Maps Battery.ChargeLevel to one of four icons in quarter bands with inclusive upper
        /// bounds, so 0.6 falls in (0.50, 0.75] and gets KIOSKBatteryLevel3. A level at or below 0,
        /// or above 1, matches no branch and leaves the current image unchanged.
        /// </summary>
        private void SetBatteryLevel()
        {
            double level = Battery.ChargeLevel;

            if (level > 0 && level <= 0.25)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel1);
            }
            else if (level > 0.25 && level <= 0.50)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel2);
            }
            else if (level > 0.50 && level <= 0.75)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel3);
            }
            else if (level > 0.75 && level <= 1)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel4);
            }
        }

        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DateTime dateTime = DateTime.Now;
            Device.BeginInvokeOnMainThread(() =>  {
              viewModel.DateTimeValue = dateTime.ToString("h:mm:ss tt") + " " + dateTime.ToShortDateString();
            });
        }

        void KIOSKAttendancePageViewModel_BadgeSubmitFailed(object sender, EventArgs e)
        {
            (sender as KIOSKAttendancePageViewModel).ShowPopup(UIConstants.error, "There was an error in uploading badge to server.", UIConstants.OK, TagStatus.Default);            
        }

        async void KIOSKAttendancePageViewModel_BadgeSubmitSucceeded(object sender, EventArgs e)
        {
            var _workerData = (sender as KIOSKAttendancePageViewModel).WorkerData;
            // Any other EventArgs type is ignored, so nothing happens.
            if (e is BadgeSubmissionEventArgs)
            {
                var badgeArgs = e as BadgeSubmissionEventArgs;
                if (badgeArgs.IsAllowed)
                {
                   // The top page is captured before the push. Removing it afterwards leaves the
                   // confirmation page in its place, so going back skips this screen.
                   var _currentPage = Navigation.NavigationStack.LastOrDefault();
                    await Navigation.PushAsync(new KIOSKWorkerConfirmationPage(_workerData, badgeArgs.Zone));
                    this.Navigation.RemovePage(_currentPage);
                }
                else
                {
                    (sender as KIOSKAttendancePageViewModel).ShowPopup("Failed", badgeArgs.Message, UIConstants.OK, TagStatus.Denied);
                }
            }         
        }
        void KIOSKAttendancePageViewModel_TimerCompleted(object sender, EventArgs e)
        {
            // Pops only while this page is on top. If another page, such as the confirmation page,
            // has been pushed over it, a late timer completion leaves the stack alone.
            if (Navigation.NavigationStack.LastOrDefault() == this)
            {
                this.Navigation.PopAsync();
            }
        }
        /// <summary>
        /// Called on a thread-pool thread by the timer. The string is built there, and only the
        /// label assignment is sent to the main thread, where UI elements must be updated.
        /// </summary>
        public void DateTimeUpdater(object state)
        {
            DateTime now = DateTime.Now;
            // Gives, for example, "3:05:09 PM" followed by the short date in the current culture's
            // format.
            string date = now.ToString("h:mm:ss tt") + " " + now.ToShortDateString();
            Device.BeginInvokeOnMainThread(() =>
            {
                DateTimeLabel.Text = date;
            });
        }

        /// <summary>
        /// A tap pops this page unconditionally, unlike the timer path, which checks that the page
        /// is on top.
        /// </summary>
        void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            this.Navigation.PopAsync();
        }

    }
}
