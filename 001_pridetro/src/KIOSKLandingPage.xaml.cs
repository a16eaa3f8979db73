/*
 * Acts as the kiosk's idle screen. It reads kiosk settings from a JSON environment variable,
 * fetches whitelist data if that has not happened yet, and starts RFID scanning once the module
 * check passes. When a tag is discovered while this page is on top of the navigation stack, it
 * looks up the worker locally and marks each configured zone allowed or denied from the channels
 * between the zones. It then either submits the tag and confirms (touch-free mode) or opens the
 * attendance page. A one-second timer keeps the clock text current, and MessagingCenter
 * subscriptions made in OnAppearing are removed in OnDisappearing.
 */
using pridetro.DAO;
using pridetro.Data;
using pridetro.Helper;
using pridetro.KIOSK.ViewModel;
using pridetro.Models;
using pridetro.Models.Kiosk;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace pridetro
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KIOSKLandingPage : ContentPage
    {
        #region Private Variables

        private KIOSKSettingsDAO settingsDAO = new KIOSKSettingsDAO();
        /// <summary>
        /// Held in a field so the clock timer stays referenced, and keeps firing, for as long as
        /// the page lives.
        /// </summary>
        Timer timer;
        IKioskRestService restService;
        KIOSKLandingPageViewModel viewModel;
        KIOSKSettings settings;
        /// <summary>
        /// Set when handling of a tag begins and cleared on each return path of
        /// KIOSKLandingPage_DeviceDiscovered, so discoveries that arrive during the awaited lookups
        /// are ignored.
        /// </summary>
        bool IsTagScanned;
        #endregion
        #region Constructors

        public KIOSKLandingPage()
        {
            InitializeComponent();

            // The progress overlay stays hidden until GetWhiteListData shows it for the duration
            // of a fetch.
            ProgressDialog.IsVisible = false;

            viewModel = new KIOSKLandingPageViewModel();
            BindingContext = viewModel;
            // When the view model's timer completes, TimerCompleted restarts RFID scanning.
            viewModel.TimerCompleted += KIOSKLandingPageViewModel_TimerCompleted;
                
            restService = new KioskRestService();
            appNameFirst.TextColor = Color.FromHex(Constants.appNameColor);
            appNameSecond.TextColor = Color.FromHex(Constants.appNameColor);
            DateTimeLabel.TextColor = Color.FromHex(Constants.appNameColor);

            // First tick after 1000 ms, then every 1000 ms on a thread-pool thread, which is why
            // DateTimeUpdater marshals to the main thread.
            timer = new Timer(DateTimeUpdater, null, 1000, 1000);

            // App.IsWhiteListDataFetched is app-wide, so a page built after a successful fetch
            // skips the fetch and relies on OnAppearing to start scanning.
            if (!App.IsWhiteListDataFetched)
            {
                // Runs on the main thread so the alert and progress overlay can be awaited, which
                // the constructor itself cannot do.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                    {
                        await GetWhiteListData();
                    }
                    else
                    {
                        await base.DisplayAlert("Error", "Please check your internet connectivity", "OK");
                    }

                    // The module check runs even when offline or when the fetch failed, so
                    // scanning may start without whitelist data.
                    if (await CheckEmpowerModule())
                    {
                        DependencyService.Get<IRFIDConnectivity>().BeginScanningForDevices();
                    }
                }
               );
            }

            string jsonResult = Environment.GetEnvironmentVariable("csm_kiosksettings");
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("KIOSK Settings (Before Serializing) : " + (string.IsNullOrEmpty(jsonResult) ? "empty" : "present"));

            // Defaults to an empty settings object, so a missing variable leaves zone ids empty
            // and tag handling returns early.
            settings = new KIOSKSettings();
            if (!string.IsNullOrEmpty(jsonResult))
            {
                settings = JObject.Parse(jsonResult).ToObject<KIOSKSettings>();
                if (settings!=null)
                {
                    ZoneFromLabel.Text = settings.ZoneFrom?.ToUpper();
                    ZoneToLabel.Text = settings.ZoneTo?.ToUpper();

                    // Touch-free mode shows only the destination zone, so the from-zone label is
                    // hidden and the spacing removed.
                    if (settings.IsTouchFreeMode)
                    {
                        ZoneFromLabel.IsVisible = false;
                        zoneGrid.ColumnSpacing = 0;
                    }

                    App.KIOSKId = settings.UserName;
                    // Without a DevicePIN in the settings, a generated four-digit encrypted PIN is
                    // stored instead.
                    App.EncryptedDevicePIN = string.IsNullOrEmpty(settings.DevicePIN) ? PINGenerator.GetEncryptedPIN(KIOSKDevicePIN.FourDigit).ToString() : settings.DevicePIN.ToString();

                    DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("KIOSK Settings - Username : " + App.KIOSKId);
                    DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("KIOSK Settings - EncryptedDevicePIN : " + (string.IsNullOrEmpty(App.EncryptedDevicePIN) ? "not set" : "set"));
                }
            }
            else
            {
                // Not awaited, so construction goes on and the discovery handler is still attached
                // below.
                base.DisplayAlert("Error", "Please setup KIOSK settings from PrideTro Mobile application and Launch again.", "OK");
            }
            // Attached once per page instance; the handler itself filters out events when this
            // page is not on top.
            DependencyService.Get<IRFIDConnectivity>().DeviceDiscovered += KIOSKLandingPage_DeviceDiscovered;
        }

        /// <summary>
        /// Swaps the top bar for the exit controls for about two seconds: time starts at 2, the
        /// first tick leaves 1 and repeats, the second reaches 0 and restores the top bar.
        /// </summary>
        private void Grid_LongPressed(object sender, EventArgs e)
        {
            TopGrid.IsVisible = false;
            ExitGrid.IsVisible = true;
            var time = 2;
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                time--;

                if (time == 0)
                {
                    TopGrid.IsVisible = true;
                    ExitGrid.IsVisible = false;
                    return false; // True = Repeat again, False = Stop the timer
                }

                return true; // True = Repeat again, False = Stop the timer
            });
        }

        /// <summary>
        /// Maps the charge fraction to one of four images by quarter; for example 0.6 falls in
        /// (0.5, 0.75] and shows level 3. A value of 0 or one outside (0, 1] leaves the current
        /// image unchanged.
        /// </summary>
        void SetBatteryLevel()
        {
            double level = Battery.ChargeLevel;
            
            if (level > 0 && level <= .25)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel1);
            }
            else if (level > .25 && level <= .50)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel2);
            }
            else if (level > .50 && level <= .75)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel3);
            }
            else if (level > .75 && level <= 1)
            {
                batteryImage.Source = ImageSource.FromFile(ImageConstants.KIOSKBatteryLevel4);
            }
        }

        private void KIOSKLandingPageViewModel_TimerCompleted(object sender, EventArgs e)
        {
            DependencyService.Get<IRFIDConnectivity>().BeginScanningForDevices();
        }

        /// <summary>
        /// Calls whitelist, heartbeat and all-info in that order; an exception at any step marks
        /// the data unfetched, but the kiosk timer still starts and the overlay is still hidden.
        /// </summary>
        async Task GetWhiteListData()
        {
            ProgressDialog.IsVisible = true;
            activityLoader.IsRunning = true;
            try
            {
                // Lets the CheckEmpower message handler skip its work while a fetch is running.
                App.IsWhiteListDataFetchingIsInProgress = true;
                await KioskServiceHelper.Instance.GetWhitelistKiosk();
                await KioskServiceHelper.Instance.SendHeartBeat();
                await KioskServiceHelper.Instance.GetAllInfoKiosk();
                App.IsWhiteListDataFetched = true;
            }
            catch
            {
                App.IsWhiteListDataFetched = false;
            }
            App.kioskTimer.Start();

            activityLoader.IsRunning = false;
            ProgressDialog.IsVisible = false;
            App.IsWhiteListDataFetchingIsInProgress = false;
        }

        /// <summary>
        /// Refreshes the battery icon, then restarts scanning only if data is fetched, the module
        /// check passes and scanning is not already running.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            SetBatteryLevel();
            if (App.IsWhiteListDataFetched)
            {
                if ((await CheckEmpowerModule()))
                {
                    if (!DependencyService.Get<IRFIDConnectivity>().IsScanningForDevices())
                    {
                        DependencyService.Get<IRFIDConnectivity>().BeginScanningForDevices();
                    }
                }
            }

            NetworkImage.Source = ImageSource.FromFile(ImageConstants.InternetConnection);
              
            // Subscriptions are added on every OnAppearing and removed in OnDisappearing.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NetworkImage.Source = ImageSource.FromFile(ImageConstants.InternetConnection);

            });
            // Lets the app request a fresh data fetch while this page is subscribed.
            MessagingCenter.Subscribe<App>(this, Constants.GetKioskData, async (args) =>
            {
                await GetWhiteListData();
            });

            MessagingCenter.Subscribe<App>(this, Constants.CheckEmpower, async (args) =>
            {
                // A running fetch will start scanning itself when done, so the request is dropped.
                if (App.IsWhiteListDataFetchingIsInProgress)
                {
                    return;
                }
                if (App.IsWhiteListDataFetched)
                {
                    if ((await CheckEmpowerModule()))
                    {
                        if (!DependencyService.Get<IRFIDConnectivity>().IsScanningForDevices())
                        {
                            DependencyService.Get<IRFIDConnectivity>().BeginScanningForDevices();
                        }

                    }

                }
            });
        }

        /// <summary>
        /// On a failed module check, shows the supervisor popup and returns false; every caller
        /// starts scanning only on true.
        /// </summary>
        async Task<bool> CheckEmpowerModule()
        {
            if (!(await DependencyService.Get<IRFIDConnectivity>().EmpowerModuleCheck()))
            {
                (BindingContext as KIOSKLandingPageViewModel).ShowPopup("Error", "Contact Site Supervisor to check RFID module connection.", "OK", TagStatus.Default);
                return false;
            }
            return true;
        }


        async void KIOSKLandingPage_DeviceDiscovered(object sender, DeviceDiscoveredEventArgs e)
        {
            //Navigate if this page is in view
            if (Navigation.NavigationStack.LastOrDefault() != this || IsTagScanned)
            {
                return;
            }
            // Set before the first await so a second discovery during the database lookups is
            // dropped.
            IsTagScanned = true;

            string zoneFromId = settings?.ZoneFromId;
            string zoneToId = settings?.ZoneToId;
            // Without both zones configured, the tag is ignored and scanning is left running.
            if (string.IsNullOrEmpty(zoneFromId) || string.IsNullOrEmpty(zoneToId))
            {
                IsTagScanned = false;
                return;
            }
            // Scanning stops here; it is restarted when the page appears again or when the view
            // model's timer completes.
            DependencyService.Get<IRFIDConnectivity>().StopScanningForDevices();


            var tagId = e.discoveredObject.TagID;

            // A tag-to-worker row is required; without one the worker gets the NotAssociated
            // popup.
            KioskWorkerTagData workertagdetail = await KioskServiceHelper.Instance.KioskLocalDatabase.GetKioskWorkerTagData(tagId);
            if (workertagdetail == null)
            {
                (BindingContext as KIOSKLandingPageViewModel).ShowPopup("Failed", "Tag is not associated to any worker. Please contact your supervisor or site admin.", "OK", TagStatus.NotAssociated);
                IsTagScanned = false;
                return;
            }
            // The whitelist row may be null for a known tag; that case is handled below with both
            // zones denied.
            KioskWhitelistData kioskworkerdetail = await KioskServiceHelper.Instance.KioskLocalDatabase.GetKioskWhitelistWorkerData(tagId);
            var imageURL = await KioskServiceHelper.Instance.KioskLocalDatabase.GetKioskWorkerImage(tagId);

            KioskWorkerDetail FetchedData = new KioskWorkerDetail();
            // zoneFromId and zoneToId were checked above, so both are present here.
            List<KioskMasterChannelData> AllowedChannelsFromDb = await new KioskLocalDB().GetZoneChannels(zoneFromId.ToLower(), zoneToId.ToLower(), settings.IsTouchFreeMode);
            var AccessZoneFrom = StringConstants.KioskDenied;
            var AccessZoneTo = StringConstants.KioskDenied;

            // For each channel between the zones that is in the worker's ChannelID, the channel's
            // to_zoneid (lower-cased) is compared with each configured zone. Example: channel A
            // leads to ZoneFrom and channel B to ZoneTo; a worker holding only B gets from denied
            // and to allowed.
            if (settings != null && AllowedChannelsFromDb.Any() && kioskworkerdetail != null)
            {
                foreach (KioskMasterChannelData channel in AllowedChannelsFromDb)
                {
                    if (kioskworkerdetail.ChannelID.Contains(channel.channel_id))
                    {
                        if (settings.ZoneFromId.ToLower().Equals(channel.to_zoneid.ToLower()))
                        {
                            AccessZoneFrom = StringConstants.KioskAllowed;
                        }
                        else if (settings.ZoneToId.ToLower().Equals(channel.to_zoneid.ToLower()))
                        {
                            AccessZoneTo = StringConstants.KioskAllowed;
                        }
                    }
                }
            }
            
            // The worker exists by tag but is not whitelisted, so the name comes from the master
            // worker record.
            if (kioskworkerdetail == null)
            {//if white list data is null then check is there tag  assigned or not
                AccessZoneFrom = StringConstants.KioskDenied;
                AccessZoneTo = StringConstants.KioskDenied;
                var workerdetail = await KioskServiceHelper.Instance.KioskLocalDatabase.GetKioskMasterWorkerData(workertagdetail.WorkerId);

                // Without a master record, handling ends with no popup.
                if (workerdetail == null)
                {
                    IsTagScanned = false;
                    return;
                }
                FetchedData = new KioskWorkerDetail()
                {
                    Name = workerdetail.first_name + " " + workerdetail.last_name, 
                    Tag = tagId
                }; 
            }
            else
            {
                FetchedData = new KioskWorkerDetail()
                {
                    Name = kioskworkerdetail.WorkerName,
                    Tag = kioskworkerdetail.TagId,
                    tt = kioskworkerdetail.t
                };
            }
            // ZoneFromId and ZoneToId were checked non-empty above, so the lower-casing below does
            // not meet null.
            FetchedData.ZoneFrom = settings.ZoneFrom;
            FetchedData.ZoneTo = settings.ZoneTo;
            FetchedData.ZoneFromId = settings?.ZoneFromId;
            FetchedData.ZoneToId = settings?.ZoneToId;
            FetchedData.ZoneFromAccess = AccessZoneFrom;
            FetchedData.ZoneToAccess = AccessZoneTo;
            FetchedData.ImageURL = imageURL;

            if (settings.IsTouchFreeMode)
            {
                // Picks the first channel whose destination is ZoneTo; it is null when no such
                // channel was returned.
                var matchingChannel = AllowedChannelsFromDb.Where(x => x.to_zoneid.ToLower().Equals(FetchedData.ZoneToId.ToLower())).FirstOrDefault();
                // The tag is submitted with the destination access whether it was allowed or
                // denied.
                await KioskServiceHelper.Instance.SubmitTag(KioskServiceHelper.Instance.ConstructTagSubmitJson(matchingChannel, FetchedData, FetchedData.ZoneToAccess));
            
                if (FetchedData.ZoneToAccess.Equals(StringConstants.KioskDenied))
                {
                    (BindingContext as KIOSKLandingPageViewModel).ShowPopup("Failed", "You are not allowed to enter Zone '" + FetchedData.ZoneTo + "' . Please contact your supervisor or site admin.", "OK", TagStatus.Denied);
                }
                else
                {
                    await Navigation.PushAsync(new KIOSKWorkerConfirmationPage(FetchedData, FetchedData.ZoneTo));
                }
            }
            else
            {
                // Outside touch-free mode, the attendance page gets every channel between the
                // zones and handles the choice of direction.
                await Navigation.PushAsync(new KIOSKAttendancePage(FetchedData, AllowedChannelsFromDb));
            }
            // Cleared after the popup or navigation so the next scan is accepted.
            IsTagScanned = false;
        }

        /// <summary>
        /// Pairs with the subscriptions in OnAppearing so that repeated appearances do not stack
        /// handlers.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MessagingCenter.Unsubscribe<App>(this, Constants.OFFLINE_ONLINE);
            MessagingCenter.Unsubscribe<App>(this, Constants.GetKioskData);
            MessagingCenter.Unsubscribe<App>(this, Constants.CheckEmpower);
        }
        /// <summary>
        /// Captures the time before marshalling, then shows 12-hour time with seconds and AM/PM
        /// followed by the short date for the current culture.
        /// </summary>
        public void DateTimeUpdater(object state)
        {
            DateTime dt = DateTime.Now;
            Device.BeginInvokeOnMainThread(() =>
            {
                viewModel.DateTimeValue = dt.ToString("h:mm:ss tt") + " " + dt.ToShortDateString();

            });
        }
        /// <summary>
        /// Stops scanning only when the module check passes, restores the top bar hidden by the
        /// long press, then opens the exit page.
        /// </summary>
        async void ExitKIOSK_Clicked(object sender, EventArgs e)
        {
            if ((await DependencyService.Get<IRFIDConnectivity>().EmpowerModuleCheck()))
            {
                DependencyService.Get<IRFIDConnectivity>().StopScanningForDevices();
            }
            TopGrid.IsVisible = true;
            ExitGrid.IsVisible = false;
            await Navigation.PushAsync(new ExitKIOSKPage());
        }
        #endregion
    }
}
