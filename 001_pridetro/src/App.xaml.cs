/*
 * Starts the application, chooses its first page and keeps the device's network state in sync with
 * the rest of the app. The constructor may wipe local data on Android after an update, builds
 * styles, reads the developer-mode flag and picks a page from the saved login, EULA and jobsite
 * state. Network changes arrive through the platform connectivity event and, when
 * IAssignedAccess.Check() is true on UWP, through a three-second poll; both update the static
 * NetworkStatus and broadcast over MessagingCenter. When internet is present, stored attendance
 * records or kiosk tag submissions are uploaded and each is deleted locally only after the server
 * accepts it. Static fields and events let pages and platform code share this state and react to
 * lifecycle changes.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Timers;
using pridetro.DAO;
using pridetro.Helper;
using Newtonsoft.Json;
using Xamarin.Forms;
using pridetro.Models.BLE;

using pridetro.Models;
using pridetro.Models.Kiosk;
using pridetro.Interfaces;
using System.Collections.Generic;
using pridetro;
using Xamarin.Essentials;
using System.Threading.Tasks;

namespace pridetro
{
    public partial class App : Application
    {
        /// <summary>
        /// Whole seconds between Constants.epoch and the moment the App type is first initialised;
        /// the int cast truncates, so 90.7 seconds becomes 90.
        /// </summary>
        public static int Kiosk_Ft_Time { get; set; } = (int)(DateTime.UtcNow - Constants.epoch).TotalSeconds;
        public static Timer kioskTimer;
        /// <summary>
        /// Static so it survives a second App construction; GetSystemUpTime reads it as the app's
        /// uptime.
        /// </summary>
        public static Stopwatch _stopwatch;
        public static string username;
        public static string KIOSKId;
        public static string EncryptedDevicePIN;
        /// <summary>
        /// Last known network state. IsInternetConnected compares against it to detect a change
        /// before overwriting it; the connectivity handler overwrites it on every event.
        /// </summary>
        public static NetworkAccess NetworkStatus;
        /// <summary>
        /// Neither flag is set in this class; InternetConnectionEstablished skips the whitelist
        /// check while either one is true.
        /// </summary>
        public static bool IsWhiteListDataFetched = false;
        public static bool IsWhiteListDataFetchingIsInProgress = false;
        public static bool IsTagSubmittedWithoutInternet { get; set; }
        public static CrewScanAPIManager CrewScanManager { get; set; }
        public static App ApplicationInstance { get; private set; }
        /// <summary>
        /// Keeps the three-second poll from starting a second kiosk upload while one is still
        /// awaiting the server.
        /// </summary>
        private static bool isSubmittingKioskOfflineData;



        // event for when app is resuming after background
        public static EventHandler OnResuming { get; set; }

        public static bool IsDevelopersModeOn { get; set; }

        // event to initate BLE CONNECT
        public static EventHandler ContinueFetchTask { get; set; }
        // event to initate BLE DIS_CONNECT
        public static EventHandler DisContinueFetchTask { get; set; }

        //for ios background mode method
        public static EventHandler OnSleeping { get; set; }

        //for android app is in foreground or not
        public static EventHandler IsInforeground { get; set; }
        public static EventHandler IsInbackground { get; set; }

        public static Role Role { get; set; }


        /// <summary>
        /// The order matters: ApplicationInstance is set first, stored data is cleared before
        /// showDefaultPage touches the database, and IsDevelopersModeOn is read before
        /// showDefaultPage uses it to pick URLs and the device id.
        /// </summary>
        public App()
        {
            ApplicationInstance = this;
            PerformClearAppData();
            addImplicitStylesForControls();
            IsDevelopersModeOn = DependencyService.Get<IUserDefaults>().DevModeSetting();
            showDefaultPage();
            // Created only once, so a later App construction does not reset the uptime count.
            if (_stopwatch == null)
            {
                _stopwatch = new Stopwatch();
                _stopwatch.Start();
            }
            NetworkStatus = Connectivity.NetworkAccess;
            Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;

            // Both timers repeat because their callbacks return true. The poll starts
            // IsInternetConnected without awaiting it, so a slow check can overlap the next tick.
            if (Device.RuntimePlatform == Device.UWP && DependencyService.Get<IAssignedAccess>().Check())
            {
                KioskTimer();
                Device.StartTimer(TimeSpan.FromSeconds(8), () => {
                    MessagingCenter.Send(this, Constants.CheckEmpower);

                    return true;
                });
                Device.StartTimer(TimeSpan.FromSeconds(3), () => {
                    IsInternetConnected();

                    return true;
                });
            }
        }

        private void PerformClearAppData()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                // Only on the first launch of a new build or version, and only when the platform
                // package manager allows clearing user data.
                if (VersionTracking.IsFirstLaunchForCurrentBuild || VersionTracking.IsFirstLaunchForCurrentVersion)
                {
                    if (DependencyService.Get<IAppPackageManager>().GetAllowClearUserData())
                    {

                        DependencyService.Get<IDatabaseHelper>().DeleteDatabaseFile();
                        DependencyService.Get<IAppPackageManager>().ClearAppUserData();
                    }
                }
            }

        }

        /// <summary>
        /// Decides from NetworkInterface.GetIsNetworkAvailable alone, with no request to a server.
        /// It broadcasts only when the state crosses the Internet boundary; a change from None to
        /// Local sends nothing. InternetConnectionEstablished runs on every poll while the network
        /// is available, roughly every three seconds.
        /// </summary>
        private async Task IsInternetConnected()
        {
            var client = new HttpClient();
            var current = NetworkAccess.None;


            try
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    current = NetworkAccess.Internet;

                }
                else
                {
                    current = NetworkAccess.None;
                }
            }
            catch (Exception exception)
            {
                // Any exception leaves current at None, because it starts as None and this branch
                // only sets it to None again.
                if (exception.Message.Equals(UIConstants.HttpRequestError))
                {
                    current = NetworkAccess.None;
                }

            }


            if ((current == NetworkAccess.Internet && NetworkStatus != NetworkAccess.Internet) || (current != NetworkAccess.Internet && NetworkStatus == NetworkAccess.Internet))
            {
                // Logs the previous status, since NetworkStatus is overwritten on the next line.
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile(@"NetWork Status Changed.:" + NetworkStatus.ToString() + " ---End"); ;

                NetworkStatus = current;
                MessagingCenter.Send(this, Constants.OFFLINE_ONLINE);
            }

            // Check For Internet Online Not Without Connection Update

            if (current == NetworkAccess.Internet)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile(@"Before calling InternetConnectionEstablished:" + NetworkStatus.ToString() + " ---End"); ;
                InternetConnectionEstablished();
            }
        }

        /// <summary>
        /// Creates the 30-second timer only once, then attaches the heartbeat handler to it.
        /// </summary>
        private void KioskTimer()
        {
            if (kioskTimer == null)
                kioskTimer = new Timer(30000);
            kioskTimer.Elapsed += KioskTimer_Elapsed;
        }
        /// <summary>
        /// Stops the timer while the heartbeat is awaited so elapsed events cannot pile up behind a
        /// slow call, then restarts the interval afterwards.
        /// </summary>
        private async void KioskTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            kioskTimer.Stop();
            await Helper.KioskServiceHelper.Instance.SendHeartBeat();
            kioskTimer.Start();
        }

        /// <summary>
        /// Unlike the poll, this broadcasts OFFLINE_ONLINE on every platform change, even between
        /// two non-internet states.
        /// </summary>
        private async void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            NetworkStatus = Connectivity.NetworkAccess;
            MessagingCenter.Send(this, Constants.OFFLINE_ONLINE);
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                IsTagSubmittedWithoutInternet = false;
                MessagingCenter.Send(this, Constants.CONNECTION_BUFFER);


                // Added to allow login when offline and go after that

                if (MainPage == null || (MainPage is NavigationPage && ((MainPage as NavigationPage).CurrentPage is LoginPage || (MainPage as NavigationPage).CurrentPage is JobsiteSelectionPage)))
                {
                    // The stored-attendance sync is skipped when no page is set or when the
                    // navigation stack's current page is LoginPage or JobsiteSelectionPage.
                    return;
                }



                // Bluetooth Tags Offline Data Sync

                List<SaveAttendance> savedData = await DBHandler.Instance.GetDataBase().Table<SaveAttendance>().ToListAsync();

                // Records are uploaded one at a time. A row is deleted only when uploadBLEScans
                // returns true, so failed rows stay in the table for the next change to internet.
                // Rows with empty AttendanceData are neither sent nor deleted.
                if (savedData != null && savedData.Count >0)
                {
                    foreach (var AttendanceData in savedData)
                    {
                        if (!string.IsNullOrEmpty(AttendanceData.AttendanceData))
                        {
                            var data = JsonConvert.DeserializeObject<ScanAttendanceHeader>(AttendanceData.AttendanceData);

                            if (await CrewScanController.getInstance().uploadBLEScans(data))
                            {
                                new SaveAttendanceDataDAO().DeleteAttendanceData(AttendanceData);
                            }
                        }
                    }

                }
                
            }
        }
        /// <summary>
        /// Does anything only when IAssignedAccess.Check() is true on UWP. CheckAPIData is async
        /// void and is not awaited, so it runs alongside the offline upload.
        /// </summary>
        public async void InternetConnectionEstablished()
        {
            if (Device.RuntimePlatform == Device.UWP && DependencyService.Get<IAssignedAccess>().Check())
            {
                KioskLocalDB kioskLocalDB = new KioskLocalDB();
                if (!IsWhiteListDataFetched && !IsWhiteListDataFetchingIsInProgress)
                {
                    CheckAPIData(kioskLocalDB);
                }
                // Only one submission of the stored tags runs at a time; later polls skip it.
                if (!isSubmittingKioskOfflineData)
                {
                    isSubmittingKioskOfflineData = true;
                    try
                    {
                        await SubmitKioskOfflineData(kioskLocalDB);
                    }
                    finally
                    {
                        isSubmittingKioskOfflineData = false;
                    }
                }
            }
        }

        /// <summary>
        /// Items are sent in stored order. An item is deleted only when the response carries a
        /// non-empty m.p.wlh; a null response or any null link in that chain yields null, so the
        /// item is kept and retried on a later poll.
        /// </summary>
        private async Task SubmitKioskOfflineData(KioskLocalDB kioskLocalDB)
        {
            List<KisokTagSubmitOfflineData> kisokTagSubmitOfflineData = await kioskLocalDB.GetOfflineTagData();

            if (kisokTagSubmitOfflineData != null && kisokTagSubmitOfflineData.Count > 0)
            {
                foreach (var DataItem in kisokTagSubmitOfflineData)
                {
                    DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile(@"App.xaml.cs: InternetConnectionEstablished submitting offline : Serialized " + JsonConvert.SerializeObject(DataItem?.JsonData) + " ---End");
                    DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile(@"App.xaml.cs: InternetConnectionEstablished submitting offline : Raw Data" + DataItem?.JsonData + " ---End");

                    var response = await KioskServiceHelper.Instance.SubmitTag(DataItem?.JsonData);

                    if (!string.IsNullOrEmpty(response?.m?.p?.wlh))
                    {
                        await kioskLocalDB.DeleteOfflineTagData(DataItem);
                    }


                }
            }
        }

        /// <summary>
        /// Requests a fresh kiosk data fetch through the GetKioskData message when either list is
        /// null or empty. For example, 12 whitelist workers with 0 zone channels still sends the
        /// message.
        /// </summary>
        private async void CheckAPIData(KioskLocalDB kioskLocalDB)
        {
            List<KioskWhitelistData> WhitelistWorkersData = await kioskLocalDB.GetKioskWhitelistWorkers();
            List<KioskMasterChannelData> ZoneChannelsData = await kioskLocalDB.GetZoneChannels(string.Empty, string.Empty, false);
            if (WhitelistWorkersData == null || WhitelistWorkersData?.Count < 1 || ZoneChannelsData == null || ZoneChannelsData?.Count < 1)
            {
                MessagingCenter.Send(this, Constants.GetKioskData);
            }
        }


        /// <summary>
        /// Milliseconds since the constructor started the stopwatch, or 0 if it has not been
        /// created yet.
        /// </summary>
        public static long GetSystemUpTime()
        {

            if (_stopwatch != null)
                return _stopwatch.ElapsedMilliseconds;
            return 0;
        }

        /// <summary>
        /// Dev-mode values come from the stored dev settings dictionary; otherwise the Constants
        /// defaults are used. A logged-in user gets a credentialed RestService, and the page is
        /// chosen after user details load; otherwise a login or kiosk landing page is shown at
        /// once.
        /// </summary>
        public void showDefaultPage()
        {
            String username, password;
            bool loggedIn = DependencyService.Get<IUserDefaults>().loggedIn();
            addImplicitStylesForControls();

            Dictionary<string, string> devSettings = DependencyService.Get<IUserDefaults>().getDevSettings();
            string BaseURL = IsDevelopersModeOn ? devSettings["BaseURL"] : Constants.BaseUrl;
            string deviceId = IsDevelopersModeOn ? devSettings["DEVICE_ID"] : Constants.deviceID;
            string imageUrl = IsDevelopersModeOn ? devSettings["BASE_IMAGE_URL_ID"] : Constants.BaseImageUrl;
            try
            {
                // The database is opened here so that an early failure is logged; the exception is
                // not rethrown, so startup continues.
                DBHandler.Instance.GetDataBase();
            }
            catch (Exception ex)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + ex.ToString());
            }

            if (loggedIn)
            {
                Dictionary<string, string> loginCredentials = DependencyService.Get<IUserDefaults>().loginCredentials();
                username = loginCredentials["UsernameIdentifier"];
                password = loginCredentials["PasswordIdentifier"];
                App.username = username;
                CrewScanManager = new CrewScanAPIManager(new RestService(username, password, BaseURL, deviceId, imageUrl));
                if (Device.RuntimePlatform == Device.iOS && MainPage == null)
                {
                    // On iOS a loader page fills MainPage while the user details request is
                    // awaited.
                    MainPage = new LoaderPage();
                }
                Device.BeginInvokeOnMainThread(async () =>
                {
                    
                    var response = await CrewScanManager.getUserDetails(username, password);

                    if (response != null)
                    {
                        try
                        {
                            // The mapped role name has all whitespace removed before parsing, so a
                            // name like "A B" must match a Role member named AB. An unmapped
                            // role_id leaves Role unchanged.
                            App.Role = (Role)Enum.Parse(typeof(Role), System.Text.RegularExpressions.Regex.Replace(Constants.RoleIdMapping[response.role_id], @"\s+", ""));
                        }
                        catch (KeyNotFoundException)
                        {

                        }
                    }


                    // Page choice runs even when the details response is null. An unaccepted EULA
                    // wins over everything; after that, a missing jobsite selection leads to
                    // JobsiteSelectionPage, and otherwise the dashboard opens.
                    if (DependencyService.Get<IUserDefaults>().eulaAccepted())
                    {


                        if (!DependencyService.Get<IUserDefaults>().jobsiteSelection())
                        {
                            setJobsiteListAsNavigation(new JobsiteSelectionPage());
                        }

                        else
                        {
                            setDashBoardAsNavigation(new DashboardPage());
                        }



                }
                    else
                    {


                        setEulapageAsNavigation(new Eulapage(true));
                    }
                });


            }

            else
            {
                // The RestService is built without credentials here. The kiosk landing page is
                // used under the same UWP and IAssignedAccess check as elsewhere; every other case
                // shows LoginPage.
                CrewScanManager = new CrewScanAPIManager(new RestService(BaseURL, deviceId, imageUrl));
                if (Device.RuntimePlatform == Device.UWP && DependencyService.Get<IAssignedAccess>().Check())
                {

                    MainPage = new NavigationPage(new KIOSKLandingPage());
                }
                else
                {
                    MainPage = new NavigationPage(new LoginPage())
                    {

                    };
                }

             
            }
        }

        /// <summary>
        /// Each of these setters replaces MainPage with a new NavigationPage, discarding the
        /// previous navigation stack.
        /// </summary>
        public void setDashBoardAsNavigation(ContentPage page)
        {
            MainPage = new NavigationPage(page)
            {
                BarBackgroundColor = Color.FromHex(Constants.backgroundGreyColor),
                BarTextColor = Color.Black
            };
        }

        public void setEulapageAsNavigation(ContentPage page)
        {
            MainPage = new NavigationPage(page)
            {
                BarBackgroundColor = Color.FromHex(Constants.layoutBgGreyColor),
                BarTextColor = Color.FromHex(Constants.navBarTextColor),
                IconImageSource = (FileImageSource)ImageSource.FromFile("back.png")
            };
        }

        public void setJobsiteListAsNavigation(ContentPage page)
        {
            MainPage = new NavigationPage(page)
            {
                BarBackgroundColor = Color.FromHex(Constants.backgroundGreyColor),
                BarTextColor = Color.FromHex(Constants.labelTextColor),
            };
        }

        /// <summary>
        /// Replaces the whole resource dictionary, so any resource added earlier is dropped.
        /// Running it twice, as the constructor and showDefaultPage do, only rebuilds the same two
        /// styles.
        /// </summary>
        public void addImplicitStylesForControls()
        {
            Current.Resources = new ResourceDictionary();
            Current.Resources.Add(SharedUtils.getStyleForLabel());
            Current.Resources.Add(SharedUtils.getStyleForEntry());
        }

        /// <summary>
        /// Lifecycle events are raised only when they have subscribers, because an event handler
        /// with no subscribers is null.
        /// </summary>
        protected override void OnStart()
        {
            if (IsInforeground != null)
            {
                IsInforeground(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises the iOS sleep handler before the Android background handler.
        /// </summary>
        protected override void OnSleep()
        {
            if (OnSleeping != null)
            {
                OnSleeping(this, EventArgs.Empty);
            }
            if (IsInbackground != null)
            {
                IsInbackground(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises OnResuming first and then IsInforeground, which is the same event OnStart raises.
        /// </summary>
        protected override void OnResume()
        {
            if (OnResuming != null)
            {
                OnResuming(this, EventArgs.Empty);
            }
            if (IsInforeground != null)
            {
                IsInforeground(this, EventArgs.Empty);
            }
        }


    }
}
