/*
 * Wraps the app's HTTP calls to its backend, turning model objects into JSON requests and JSON
 * responses back into models. Most public methods follow one pattern: replace the shared
 * cancellation source when allowed, build a URL prefixed with the current username or a device
 * path, send it through a cached RestClient, log the response, parse the body on the thread pool,
 * and pass failures to HandleExceptions, which posts a MessagingCenter error and usually replaces
 * the cancellation source. Two RestClient instances are kept: one authenticates with user
 * credentials, the other with a derived device identity for scan, heartbeat and whitelist traffic.
 * Two cancellation sources exist, one for normal fetches and one for refreshes, and
 * App.DisContinueFetchTask cancels both.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Newtonsoft.Json;
using System.Threading;
using Xamarin.Essentials;
using Newtonsoft.Json.Linq;
using pridetro.Models;
using pridetro.Models.BadgeHeader;
using pridetro.Models.BLE;
using pridetro.Models.ZoneDetails;
using pridetro.Models.TradeDetails;
using pridetro.Models.CompanyHeader;
using pridetro.Models.UserDetailsHeader;
using pridetro.Models.WorkerHeader;
using pridetro.Models.CustomField;
using pridetro.Models.WhiteListDetails;
using pridetro.Models.ChannelDetails;

using pridetro.DAO;

namespace pridetro
{
    /// <summary>
    /// Each instance subscribes to static App events in its constructor, so it keeps receiving
    /// cancel and foreground notifications for as long as those events hold it.
    /// </summary>
    public class RestService : IRestService
    {
        /// <summary>
        /// Prefix of most user-auth URLs. It starts as the login name and is replaced by the id
        /// returned by the server once GetUserDetails succeeds.
        /// </summary>
        private string username;
        private string password;
        /// <summary>
        /// Handed to each RestClient when that client is built. Changing it later does not affect
        /// clients that already exist.
        /// </summary>
        private string baseURL;
        /// <summary>
        /// CreateDeviceAuthClient derives the device URL name and password from this field.
        /// GetDeviceAuthClient reads the device ID from IUserDefaults instead.
        /// </summary>
        private string deviceID;
        private string baseimageURL;
        /// <summary>
        /// Tags passed to RestClient so each client knows which credential scheme it carries.
        /// </summary>
        private static String AUTHENTICATION_TYPE_USERNME_PWD = "USERNAMEPWD";
        private static String AUTHENTICATION_TYPE_DEVICE_AUTH = "DEVICEAUTH";

        enum REQUEST_TYPE
        {
            POST,
            GET,
            PUT
        }
        
        enum BODY_TYPE
        {
            STRING,
            IMAGE,
            NOTAPPLICABLE
        }

        /// <summary>
        /// GetUserAuthClient creates this lazily and CreateUserAuthClient replaces it.
        /// getFileInBytes and ResetUserAuthClient read it directly, so one of those two must have
        /// run first.
        /// </summary>
        private RestClient _restClientUserAuthHeader;
        /// <summary>
        /// Cached after its first creation until CreateDeviceAuthClient replaces it.
        /// </summary>
        private RestClient _restClientDeviceAuthHeader;
        /// <summary>
        /// Shared by every call that is not a refresh. It is replaced rather than reset when a live
        /// token is needed, because a CancellationTokenSource stays cancelled once Cancel has run.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Null until createRefreshCancellationToken runs. The Refresh* methods use it so a refresh
        /// can be cancelled without touching ordinary fetches.
        /// </summary>
        private CancellationTokenSource refreshCancellationTokenSource;

        /// <summary>
        /// Fetched from DependencyService on every list call, not in the constructor.
        /// </summary>
        private INetworkConnectivity nwConnectivity;
        /// <summary>
        /// Resolved the first time GetDeviceAuthClient runs.
        /// </summary>
        private IUserDefaults userDefaults;
        /// <summary>
        /// For use before a user is known. Username and password stay null, so a user-auth client
        /// built now carries no credentials until GetUserDetails supplies them.
        /// </summary>
        public RestService(string baseURL, string deviceID, string baseimageURL)
        {
            init();
            this.baseURL = baseURL;
            this.deviceID = deviceID;
            this.baseimageURL = baseimageURL;
        }

        /// <summary>
        /// init runs before the fields are assigned. This is harmless because the handlers it wires
        /// touch only the cancellation sources.
        /// </summary>
        public RestService(string username, string password, String baseURL, string deviceID, string baseimageURL)
        {

            init();
            this.username = username;
            this.password = password;
            this.baseURL = baseURL;
            this.deviceID = deviceID;
            this.baseimageURL = baseimageURL;
        }

        /// <summary>
        /// DisContinueFetchTask gets two handlers, so both sources are cancelled together.
        /// IsInforeground replaces only the main source, so the refresh source stays cancelled
        /// until createRefreshCancellationToken is called again.
        /// </summary>
        private void init()
        {
            App.DisContinueFetchTask += CancelRestTask;
            App.DisContinueFetchTask += CancelRefreshTask;
            App.IsInforeground += ResetCancellationToken;
        }

        /// <summary>
        /// Gives calls started after the app returns to the foreground a live token, because the
        /// old source may have been cancelled while the app was in the background.
        /// </summary>
        void ResetCancellationToken(object sender, EventArgs e)
        {
            cancellationTokenSource = new CancellationTokenSource();
        }

        /// <summary>
        /// Returns the cached user-auth client. It is built from the current base URL and
        /// credentials only on first use.
        /// </summary>
        public RestClient GetUserAuthClient()
        {
            return _restClientUserAuthHeader ?? (_restClientUserAuthHeader = new RestClient(this.baseURL, AUTHENTICATION_TYPE_USERNME_PWD, this.username, this.password));
        }
        /// <summary>
        /// Always builds a new client from the current fields and stores it, so later
        /// GetUserAuthClient calls reuse this one.
        /// </summary>
        public RestClient CreateUserAuthClient()
        {
            return _restClientUserAuthHeader = new RestClient(baseURL, AUTHENTICATION_TYPE_USERNME_PWD, username, password);
        }

        /// <summary>
        /// Requires the user-auth client to exist already.
        /// </summary>
        public void ResetUserAuthClient()
        {
            _restClientUserAuthHeader.ClearCache();
        }

        /// <summary>
        /// The device client's base URL is baseURL with the device name appended, so callers pass
        /// only the remaining path.
        /// </summary>
        public RestClient GetDeviceAuthClient()
        {
            if (userDefaults == null)
            {
                userDefaults = DependencyService.Get<IUserDefaults>();
            }
            
            
            if(_restClientDeviceAuthHeader == null)
            {
               // The device name is the device type, then the hyphen constant, then the device ID.
               // It serves as the login user name, and the password is derived from that same
               // name.
               string deviceAuthUserName = userDefaults.GetDeviceType() + Constants.hypen + userDefaults.GetDeviceID();
               string deviceAuthPwd = SharedUtils.getAutogeneratedDevicePassword(deviceAuthUserName);
               _restClientDeviceAuthHeader = new RestClient(baseURL+deviceAuthUserName, AUTHENTICATION_TYPE_DEVICE_AUTH, deviceAuthUserName, deviceAuthPwd);
            }
            return _restClientDeviceAuthHeader;
        }

        /// <summary>
        /// Unlike GetDeviceAuthClient, this derives the URL name and password from the deviceID
        /// field through SharedUtils and always replaces the cached device client. The password
        /// comes from the raw device ID, not from the derived name.
        /// </summary>
        public RestClient CreateDeviceAuthClient()
        {
            string tempURLName = SharedUtils.getAutogeneratedDeviceID(deviceID);
            string deviceAuthPwd = SharedUtils.getAutogeneratedDevicePassword(deviceID);
            _restClientDeviceAuthHeader = new RestClient(baseURL + tempURLName, AUTHENTICATION_TYPE_DEVICE_AUTH, tempURLName, deviceAuthPwd);
            return _restClientDeviceAuthHeader;
        }

        /// <summary>
        /// Only the fields change. Cached clients keep the base URL they were built with until a
        /// Create* method rebuilds them.
        /// </summary>
        public void updateDeveloperSettings(string baseURL, string deviceID, string baseimageURL)
        {
            this.baseURL = baseURL;
            this.deviceID = deviceID;
            this.baseimageURL = baseimageURL;

        }
        /// <summary>
        /// Persists the credentials through IUserDefaults and updates the header on the existing
        /// user-auth client, so that client must exist. GetUserDetails meets this by creating it
        /// before calling here.
        /// </summary>
        private void updateUserDetails(string username, string password)
        {
            this.username = username;
            this.password = password;

            // The two keys are the names under which IUserDefaults.setLoginCredentials receives
            // the user name and password.
            Dictionary<string, string> loginCredentials = new Dictionary<string, string>();
            loginCredentials.Add("UsernameIdentifier", username);
            loginCredentials.Add("PasswordIdentifier", password);
            DependencyService.Get<IUserDefaults>().setLoginCredentials(loginCredentials);

            SetBasicAuthHeader(username, password, _restClientUserAuthHeader);
        }

        public void SetBasicAuthHeader(string username, string password, RestClient client)
        {
            client.SetBasicAuthorizationHeader(AUTHENTICATION_TYPE_USERNME_PWD, username, password);
        }

        /// <summary>
        /// While the init sequence runs, all calls share one source, so a single Cancel stops the
        /// whole sequence. Outside it, each call gets a fresh source, so an earlier cancellation
        /// cannot abort it at once.
        /// </summary>
        private void resetCancellationTokenSourceIfNeeded()
        {
            if (!DataManager.getDataManager().isInitSequenceInProgress())
            {
                this.cancellationTokenSource = new CancellationTokenSource();
            }
        }

        // Async task to get the user details
        public async Task<UserDetails> GetUserDetails(String username, string password)
        {
            // The fields are set before CreateUserAuthClient runs so the new client authenticates
            // with these credentials.
            resetCancellationTokenSourceIfNeeded();
            UserDetails userDetails = null;
            this.username = username;
            this.password = password;

            try
            {
                // Only matters during the init sequence, when the source was not replaced and may
                // already be cancelled.
                cancellationTokenSource.Token.ThrowIfCancellationRequested();

                // The login name appears twice: as the URL prefix and again after
                // Constants.UserUrl. Building a new client here discards any client set up with
                // earlier credentials.
                HttpResponseMessage response = await CreateUserAuthClient().GET(username + Constants.UserUrl + username, cancellationTokenSource.Token);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();

                    // Parsing runs on the calling context here, unlike most methods that parse
                    // through Task.Run.
                    userDetails = UserDetails.ConstructUserDetails(content);

                    // On success, username becomes the id returned by the server, so every later
                    // URL is prefixed with that id rather than the typed login name. The password
                    // is stored alongside it.
                    if (userDetails != null)
                        updateUserDetails(userDetails.id, password);
                }
            }

            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.UserDetailFetchingFailed);
            }
            return userDetails;
        }

        /// <summary>
        /// Central failure routing. A NetworkException posts its own message and leaves the source
        /// as it is. TaskCanceledException is tested before OperationCanceledException because it
        /// derives from it. Both, and any other type, post the caller's message under
        /// Constants.networkError and replace the main source. A HeartBeatException is rethrown
        /// instead of being reported.
        /// </summary>
        private void HandleExceptions(Exception exception, string errorMessage)
        {
            if (exception is NetworkException)
            {
                MessagingCenter.Send(this, Constants.networkError, ((NetworkException)exception).GetMessage());
            }
            else if (exception is TaskCanceledException)
            {
                MessagingCenter.Send(this, Constants.networkError, errorMessage);
                // A new source stops the next request from failing at once on a token that is
                // already cancelled.
                cancellationTokenSource = new CancellationTokenSource();
            }
            else if (exception is OperationCanceledException)
            {
                MessagingCenter.Send(this, Constants.networkError, errorMessage);
                cancellationTokenSource = new CancellationTokenSource();
            }
            else if (exception is HeartBeatException)
            {
               // Because this runs inside the caller's catch block, the exception leaves the
               // calling method. UploadHeartBeat is the method that throws this type.
               throw exception;
            }
            else
            {
                // Covers parse errors, null dereferences and any other exception not matched
                // above.
                MessagingCenter.Send(this, Constants.networkError, errorMessage);
                cancellationTokenSource = new CancellationTokenSource();
            }
        }

        // Async task to send trial request info to server
        public async Task<TextMeDetailResponseObject> SubmitTextMeWhen(TextMeDetails textMeDetails)
        {
            TextMeDetailResponseObject respobject = null;
            // The JSON is built before the source is used. Because getJson runs outside the try,
            // its failures reach the caller directly.
            resetCancellationTokenSourceIfNeeded();
            string json = textMeDetails.getJson();

            try
            {
                cancellationTokenSource.Token.ThrowIfCancellationRequested();

                // Posts to username + textMeURL. A non-success status returns null without posting
                // any message.
                HttpResponseMessage response = await GetUserAuthClient().POSTJSON(username + URLConstants.textMeURL, json, cancellationTokenSource.Token, null);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync ();

                    // Parsing runs on the thread pool. If the token is cancelled before the work
                    // starts, Task.Run throws TaskCanceledException, which HandleExceptions
                    // reports.
                    await Task.Run (() => {
                        respobject = TextMeDetailResponseObject.ConstructTextMeDetailResponse (content);
                    }, cancellationTokenSource.Token);
                }
            }
            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.TextMeSubmissionFailed);
            }

            return respobject;
        }

        // Async task to update user details to the server
        public async Task<UserDetails> UpdateUserDetails(UserDetailsObject userDetails)
        {
            // The request body is serialised before the try, so a failure in getJson propagates to
            // the caller.
            resetCancellationTokenSourceIfNeeded();
            UserDetails userdetail = null;
            string json = userDetails.getJson();

            try
            {
                cancellationTokenSource.Token.ThrowIfCancellationRequested();

                // PUT to username + UserPutUrl through the cached user-auth client.
                HttpResponseMessage response = await GetUserAuthClient().PUT(username + URLConstants.UserPutUrl, json, cancellationTokenSource.Token, null);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");
                // The body is parsed whatever the status code, so an error response is passed to
                // ConstructUserDetails just like a success.
                var content = await response.Content.ReadAsStringAsync ();
                await Task.Run (() => {
                    userdetail = UserDetails.ConstructUserDetails (content);
                }, cancellationTokenSource.Token);
            }

            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.UpdateUserDetailFailed);
            }
            return userdetail;
        }

        /// <summary>
        /// Builds a fresh user-auth client, as GetUserDetails does, and skips the early token check
        /// that other fetches make.
        /// </summary>
        public async Task<TenantDetails> GetTenantDetails(String tenant_id)
        {
            resetCancellationTokenSourceIfNeeded();
            TenantDetails tenantDetails = null;

            try
            {
                // The tenant id follows URLConstants.TenantURL under the username prefix.
                HttpResponseMessage response = await CreateUserAuthClient().GET(username + URLConstants.TenantURL + tenant_id, cancellationTokenSource.Token);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();

                    await Task.Run(() =>
                    {
                        tenantDetails = TenantDetails.CreateTenantDetails(content);
                    }, cancellationTokenSource.Token);

                }
            }

            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.UserDetailFetchingFailed);
            }

            return tenantDetails;
        }

        // Async task to fetch jobsite details
        public async Task<JobSite> GetJobSiteList()
        {
            // Returns null on a non-success status without posting a message. Only thrown
            // exceptions are reported.
            resetCancellationTokenSourceIfNeeded();
            JobSite jobSite = null;

            try
            {
                cancellationTokenSource.Token.ThrowIfCancellationRequested();

                HttpResponseMessage response = await GetUserAuthClient().GET(username + URLConstants.JobSiteUrl, cancellationTokenSource.Token);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {

                    var content = await response.Content.ReadAsStringAsync();
                    await Task.Run(() =>
                    {
                        jobSite = JobSite.constructJobSite(content);
                    }, cancellationTokenSource.Token);
                }
            }

            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.JobsiteSelectionfailed);
            }
            return jobSite;
        }

        // Async task to get the workers list
        public async Task<ResourcesWithTagDetails> GetWorkersList(String jobsite)
        {
            // Public entry point. It replaces the main source (outside the init sequence) and then
            // delegates to the private overload.
            resetCancellationTokenSourceIfNeeded();
            return await GetWorkersList(jobsite, cancellationTokenSource);
        }

        // Async task to refresh the workers list
        public async Task<ResourcesWithTagDetails> RefreshWorkersList(String jobsite)
        {
            // Uses the refresh source as it is. createRefreshCancellationToken must have run
            // first; otherwise reading the null source fails inside the try, is reported as
            // WorkerFetchingFailed, and the method returns null.
            return await GetWorkersList(jobsite, refreshCancellationTokenSource);
        }

        /// <summary>
        /// Call this before any Refresh* method and again after each cancellation, because nothing
        /// here replaces the refresh source automatically.
        /// </summary>
        public void createRefreshCancellationToken()
        {
            refreshCancellationTokenSource = new CancellationTokenSource();
        }

        // Async task to get the assets list
        public async Task<ResourcesWithTagDetails> GetAssetsList(String jobsite)
        {
            // Same split as GetWorkersList: the public method prepares the main source and the
            // private overload does the work.
            resetCancellationTokenSourceIfNeeded();
            return await GetAssetsList(jobsite, cancellationTokenSource);
        }

        // Async task to refresh the assets list
        public async Task<ResourcesWithTagDetails> RefreshAssetsList(String jobsite)
        {
            // Depends on createRefreshCancellationToken in the same way as RefreshWorkersList.
            return await GetAssetsList(jobsite, refreshCancellationTokenSource);
        }

        /// <summary>
        /// Shared body for fetch and refresh; the caller decides which source controls
        /// cancellation. When offline, it posts networkUnavailable and returns null without sending
        /// a request.
        /// </summary>
        private async Task<ResourcesWithTagDetails> GetWorkersList(String jobsite, CancellationTokenSource canTokenSource)
        {
            nwConnectivity = DependencyService.Get<INetworkConnectivity>();
            ResourcesWithTagDetails workers = null;

            try
            {  
                if (nwConnectivity.isNetworkConnected())
                {
                    // ResponseContentRead makes the await finish only after the whole body is
                    // buffered, so the read below does not wait on the network again.
                    HttpResponseMessage response = await GetUserAuthClient().GETWithCompletionOption(this.username + URLConstants.WorkersUrl + jobsite, HttpCompletionOption.ResponseContentRead  , canTokenSource.Token);
                    // Checked after the response arrives so a cancellation during the wait stops
                    // the method before reading and parsing.
                    canTokenSource.Token.ThrowIfCancellationRequested();

                    if (response != null && response.IsSuccessStatusCode)
                    {
                        var content = await response.Content.ReadAsStringAsync();
                            canTokenSource.Token.ThrowIfCancellationRequested();

                            await Task.Run(() =>
                               {
                                   // The token is also passed into parsing, so a long list can be
                                   // abandoned mid-parse. WORKER tells ConstructResources which
                                   // type to build; GetAssetsList passes ASSET to the same method.
                                   workers = Worker.ConstructResources(content, canTokenSource.Token, WorkerType.WORKER);
                               }, canTokenSource.Token);
                    }
                }

                else
                    MessagingCenter.Send(this, Constants.networkError, Constants.networkUnavailable);
            }

            catch (Exception e)
            {
                // Whichever source was used, the failure replaces only the main source, never the
                // refresh one.
                HandleExceptions(e, UIConstants.WorkerFetchingFailed);
            }

            return workers;
        }

        /// <summary>
        /// Cancels the current main source. Requests holding its token fail with a cancellation
        /// exception that HandleExceptions reports.
        /// </summary>
        private void CancelRestTask(object sender, EventArgs e)
        {
            cancellationTokenSource.Cancel();

        }

        /// <summary>
        /// The null check covers the case where no refresh source has been created yet.
        /// </summary>
        private void CancelRefreshTask(object sender, EventArgs e)
        {
            if (refreshCancellationTokenSource != null)
            {
                refreshCancellationTokenSource.Cancel();
            }
        }

        /// <summary>
        /// Unlike the event handler, this has no null check, so createRefreshCancellationToken must
        /// have run first.
        /// </summary>
        public void cancelRefreshTask()
        {
            refreshCancellationTokenSource.Cancel();
        }

        /// <summary>
        /// Same flow as the private GetWorkersList, except the token is checked before the
        /// connectivity test and the response is logged.
        /// </summary>
        private async Task<ResourcesWithTagDetails> GetAssetsList(String jobsite, CancellationTokenSource canTokenSource)
        {
            nwConnectivity = DependencyService.Get<INetworkConnectivity>();
            ResourcesWithTagDetails assetList = null;

            try
            {
                canTokenSource.Token.ThrowIfCancellationRequested();
                if (nwConnectivity.isNetworkConnected())
                {
                    HttpResponseMessage response = await GetUserAuthClient().GETWithCompletionOption(this.username + URLConstants.AssetsUrl + jobsite,HttpCompletionOption.ResponseContentRead, canTokenSource.Token);
                    canTokenSource.Token.ThrowIfCancellationRequested();

                    DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                    if (response != null && response.IsSuccessStatusCode)
                    {
                        var content = await response.Content.ReadAsStringAsync();
                        await System.Threading.Tasks.Task.Run(() =>
                        {
                            // Checked again at the start of the pool work, in case cancellation
                            // arrived between reading the body and the work starting.
                            canTokenSource.Token.ThrowIfCancellationRequested();
                            assetList = Worker.ConstructResources(content, canTokenSource.Token, WorkerType.ASSET);
                        }, canTokenSource.Token);
                    }
                }

                else
                    MessagingCenter.Send(this, Constants.networkError, Constants.networkUnavailable);
            }

            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.AssetFetchingFailed);
            }

            return assetList;
        }

        /// <summary>
        /// Fetches attendance for a date range through a GET with the dates in the query string.
        /// Failures before the request, such as a cancelled token or a null current job site, fall
        /// into the outer catch and return null with no message. Only request and parse failures
        /// reach HandleExceptions.
        /// </summary>
        public async Task<List<AttendanceDetails>> GetCustomAttendance(DateTime startDate, DateTime endDate)
        {
            resetCancellationTokenSourceIfNeeded();

            List<AttendanceDetails> attendance = null;

            AttendanceHeader attendanceHeader = new AttendanceHeader();
            Models.P p = new Models.P();

            try
            {
                cancellationTokenSource.Token.ThrowIfCancellationRequested();

                // DateUtil turns the two DateTimes into the string pair the endpoint expects.
                string[] dates = DateUtil.getCustomV3AttendanceDates(startDate, endDate);
                // At least a start and an end are required. Otherwise no request is made and null
                // is returned.
                if (dates != null && dates.Length > 1)
                {

                    p.start_date = dates[0];
                    p.end_date = dates[1];
                    p.entity_id = DataManager.getDataManager().currentJobSiteDetail.code;
                    Models.M m = new Models.M();
                    List<Models.P> list = new List<Models.P> { p };
                    m.p = list;
                    m.v = 2;
                    attendanceHeader.m = m;

                    string json = JObject.FromObject(attendanceHeader).ToString();
                    try
                    {
                        string id = DataManager.getDataManager().currentJobSiteDetail.code;
                        // Example: with job site code C and dates {S, E}, the path is username +
                        // AttendanceUrlV3 + "C&start_date=S&end_date=E".
                        HttpResponseMessage response = await GetUserAuthClient().GETWithCompletionOption(this.username + URLConstants.AttendanceUrlV3 + id + "&start_date=" + dates[0] + "&end_date=" + dates[1], HttpCompletionOption.ResponseContentRead, cancellationTokenSource.Token);

                        DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");
                        if (response != null && response.IsSuccessStatusCode)
                        {
                            cancellationTokenSource.Token.ThrowIfCancellationRequested();
                            var content = await response.Content.ReadAsStringAsync();

                            await Task.Run(() =>
                            {
                                // The token is passed into parsing as well as Task.Run, so a large
                                // attendance list can be abandoned mid-parse.
                                attendance = AttendanceDetails.ConstructAttendanceDetails(content, cancellationTokenSource.Token);
                            }, cancellationTokenSource.Token);
                        }

                    }
                    catch (Exception e)
                    {
                        HandleExceptions(e, UIConstants.AttendanceFetchingFailed);
                    }
                }
            }
            catch (Exception)
            {

            }
            return attendance;
        }

        // Async task to get attendance
        public async Task<List<AttendanceDetails>> GetAttendance(DateTime date)
        {
            // Same request as GetCustomAttendance, but both dates come from a single day through
            // getAttendanceDatesV3.
            resetCancellationTokenSourceIfNeeded();

            List<AttendanceDetails> attendance = null;

            AttendanceHeader attendanceHeader = new AttendanceHeader();
            Models.P attendanceBody = new Models.P();

            try
            {
                cancellationTokenSource.Token.ThrowIfCancellationRequested();

                // As in GetCustomAttendance, fewer than two entries means no request and a null
                // result.
                string[] dates = DateUtil.getAttendanceDatesV3(date);
                if (dates != null && dates.Length > 1)
                {

                    attendanceBody.start_date = dates[0];
                    attendanceBody.end_date = dates[1];
                    attendanceBody.entity_id = DataManager.getDataManager().currentJobSiteDetail.code;
                    Models.M attendance_mod = new Models.M();
                    List<Models.P> list = new List<Models.P> { attendanceBody };
                    attendance_mod.p = list;
                    attendance_mod.v = 2;
                    attendanceHeader.m = attendance_mod;

                    string json = JObject.FromObject(attendanceHeader).ToString();
                    try
                    {
                        string id = DataManager.getDataManager().currentJobSiteDetail.code;
                        HttpResponseMessage response = await GetUserAuthClient().GETWithCompletionOption(this.username + URLConstants.AttendanceUrlV3 + id + "&start_date=" + dates[0] + "&end_date=" + dates[1], HttpCompletionOption.ResponseContentRead, cancellationTokenSource.Token);

                        DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");
                        if (response != null && response.IsSuccessStatusCode)
                        {
                            cancellationTokenSource.Token.ThrowIfCancellationRequested();
                            var content = await response.Content.ReadAsStringAsync();

                            await Task.Run(() =>
                            {
                                attendance = AttendanceDetails.ConstructAttendanceDetails(content, cancellationTokenSource.Token);
                            }, cancellationTokenSource.Token);
                        }

                    }
                    catch (Exception e)
                    {
                        // During the init sequence, failures are not shown to the user. The source
                        // is still replaced below, so later init calls run with a fresh,
                        // uncancelled token.
                        if (!DataManager.getDataManager().isInitSequenceInProgress())
                        {
                            HandleExceptions(e, UIConstants.AttendanceFetchingFailed);
                        }
                        cancellationTokenSource = new CancellationTokenSource();
                    }
                }
            }
            catch (Exception)
            {

            }

            return attendance;
        }

        // Async task to perform company Enroll call
        public async Task<StatusResponse> EnrollCompany(CompanyObject company)
        {
            // Returns the whole StatusResponse, or null on failure or a non-success status.
            resetCancellationTokenSourceIfNeeded();
            string companyID = null;
            string json = company.getJson();
            StatusResponse statusResponse = null;
            try
            {
                
                // POST to username + CompanyUrl. UpdateCompany sends a PUT to the same path.
                HttpResponseMessage response = await GetUserAuthClient().POSTJSON(username + URLConstants.CompanyUrl, json, cancellationTokenSource.Token, null);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");
                if (response != null && response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync ();
                    await Task.Run (() => {
                        // Parsing receives default(CancellationToken), so only the start of
                        // Task.Run honours cancellation, not the parse itself.
                        statusResponse = StatusResponse.ConstructStatusResponse(content, default(CancellationToken));
                        companyID = statusResponse?.id;
                    }, cancellationTokenSource.Token);
                }
            }
            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.EnrollCompanyFailed);
            }

            return statusResponse;
        }


        // Async task to perform Trade Enroll call
        public async Task<String> EnrollTrade(Models.TradeDetails.TradeDetails trade)
        {
            // Returns only the id from the parsed StatusResponse, or null on any failure.
            resetCancellationTokenSourceIfNeeded();
            string tradeID = null;
            string json = trade.getJson();
            try
            {

                HttpResponseMessage response = await GetUserAuthClient().POSTJSON(username + URLConstants.TradeURL, json, cancellationTokenSource.Token, null);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");
                if (response != null && response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    await Task.Run(() =>
                    {
                        // A null parse result is tolerated through ?. and yields a null id.
                        StatusResponse statusresponse = StatusResponse.ConstructStatusResponse(content, cancellationTokenSource.Token);
                        tradeID = statusresponse?.id;
                    }, cancellationTokenSource.Token);
                }
            }
            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.EnrollTradeFailed);
            }

            return tradeID;
        }


        // Async task to perform company update call
        public async Task<bool> UpdateCompany(CompanyObject company)
        {
            // PUTs to the same URL that EnrollCompany POSTs to.
            resetCancellationTokenSourceIfNeeded();
            string companyID = null;
            bool updateStatus = false;
            string json = company.getJson();
            try
            {
                
                HttpResponseMessage response = await GetUserAuthClient().PUT(username + URLConstants.CompanyUrl, json, cancellationTokenSource.Token, null);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");
                if (response != null && response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync ();
                    await Task.Run (() => {
                        StatusResponse statusresponse = StatusResponse.ConstructStatusResponse(content, cancellationTokenSource.Token);
                        companyID = statusresponse?.id;
                    }, cancellationTokenSource.Token);
                    
                    // True only for a 2xx response whose parsed status carries a non-empty id. A
                    // 2xx with no id still yields false.
                    updateStatus = !String.IsNullOrEmpty(companyID);
                }
            }
            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.UpdateCompanyFailed);
            }

            return updateStatus;
        }


        // Async task to get the company list
        public async Task<List<CompanyDetails>> GetCompanyList()
        {
            // Replaces the main source (outside init) and delegates to the private overload.
            resetCancellationTokenSourceIfNeeded();
            return await GetCompanyList(cancellationTokenSource);
        }
        /// <summary>
        /// Uses the refresh source as it is, so createRefreshCancellationToken must have run first.
        /// </summary>
        public async Task<List<CompanyDetails>> RefreshCompanyList()
        {
            return await GetCompanyList(refreshCancellationTokenSource);
        }
        /// <summary>
        /// When offline, posts networkUnavailable and returns null without a request, as the worker
        /// and asset lists do.
        /// </summary>
        private async Task<List<CompanyDetails>> GetCompanyList(CancellationTokenSource canTokenSource)
        {
            nwConnectivity = DependencyService.Get<INetworkConnectivity>();
            List<CompanyDetails> companyDetails = null;
            try
            {
                canTokenSource.Token.ThrowIfCancellationRequested();
                if (nwConnectivity.isNetworkConnected())
                {
                    HttpResponseMessage response = await GetUserAuthClient().GETWithCompletionOption(this.username + URLConstants.CompanyUrl, HttpCompletionOption.ResponseContentRead, canTokenSource.Token);

                    DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");
                    if (response != null && response.IsSuccessStatusCode)
                    {
                        canTokenSource.Token.ThrowIfCancellationRequested();
                        var content = await response.Content.ReadAsStringAsync();

                        await Task.Run(() =>
                        {
                            companyDetails = CompanyDetails.ConstructCompanyDetails(content, canTokenSource.Token);
                        }, canTokenSource.Token);
                    }
                }

                else
                    MessagingCenter.Send(this, Constants.networkError, Constants.networkUnavailable);
            }

            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.CompanyFetchingFailed);
                // Replaces the main source even after a NetworkException, which HandleExceptions
                // alone leaves untouched.
                cancellationTokenSource = new CancellationTokenSource();
            }
            return companyDetails;
        }

        // Async task to get the device list
        public async Task<List<DeviceDetails>> GetDeviceList()
        {
            // Same GET-and-parse shape against username + DeviceUrl. The extra replacement in the
            // catch covers NetworkException, as in GetCompanyList.
            resetCancellationTokenSourceIfNeeded();
            List<DeviceDetails> devices = null;

            try
            {
                cancellationTokenSource.Token.ThrowIfCancellationRequested();

                HttpResponseMessage response = await GetUserAuthClient().GET(username + URLConstants.DeviceUrl, cancellationTokenSource.Token);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");
                
                if (response != null && response.IsSuccessStatusCode)
                {
                    cancellationTokenSource.Token.ThrowIfCancellationRequested();
                    var content = await response.Content.ReadAsStringAsync();

                    await Task.Run(() =>
                    {
                        devices = DeviceDetails.ConstructDeviceDetails(content, cancellationTokenSource.Token);
                    }, cancellationTokenSource.Token);
                }
            }

            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.DeviceFetchingFailed);
                cancellationTokenSource = new CancellationTokenSource();
            }

            return devices;
        }

        // Async task to get the trade details list
        public async Task<Models.TradeDetails.TradeDetails> GetTradeDetails()
        {
            // GET from username + TradeURL. The parsed object, not a list, is returned, or null on
            // failure.
            resetCancellationTokenSourceIfNeeded();
            Models.TradeDetails.TradeDetails tradeDetails = null;

            try
            {
                cancellationTokenSource.Token.ThrowIfCancellationRequested();

                HttpResponseMessage response = await GetUserAuthClient().GET(username + URLConstants.TradeURL, cancellationTokenSource.Token);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {
                    cancellationTokenSource.Token.ThrowIfCancellationRequested();
                    var content = await response.Content.ReadAsStringAsync();

                    await Task.Run(() =>
                    {
                        tradeDetails = Models.TradeDetails.TradeDetails.constructTradeDetails(content, cancellationTokenSource.Token);
                    }, cancellationTokenSource.Token);
                }
            }

            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.TradeFetchingFailed);
                cancellationTokenSource = new CancellationTokenSource();
            }
            return tradeDetails;
        }

        // Async task to get the channel details
        public async Task<Models.ChannelDetails.ChannelDetails> GetChannelDetails()
        {
            resetCancellationTokenSourceIfNeeded();
            Models.ChannelDetails.ChannelDetails channelDetails = null;
            // Built outside the try, so a null current job site throws to the caller. Example: job
            // site J, device D, user U gives channelURL + J + ChannelId + D + hyphen + U +
            // underScore + J. The job site code appears twice, App.username is inside the path,
            // and the field username is the prefix.
            string channelID = URLConstants.channelURL + DataManager.getDataManager().currentJobSiteDetail.code + URLConstants.ChannelId + Constants.deviceID + Constants.hypen + App.username + Constants.underScore + DataManager.getDataManager().currentJobSiteDetail.code;
            try
            {
                cancellationTokenSource.Token.ThrowIfCancellationRequested();

                HttpResponseMessage response = await GetUserAuthClient().GET(username + channelID, cancellationTokenSource.Token);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {
                    cancellationTokenSource.Token.ThrowIfCancellationRequested();

                    var content = await response.Content.ReadAsStringAsync();

                    await Task.Run(() =>
                    {
                        channelDetails = Models.ChannelDetails.ChannelDetails.ConstructChannels(content, cancellationTokenSource.Token);
                    }, cancellationTokenSource.Token);
                }

            }
            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.ChannelFetchingFailed);
                cancellationTokenSource = new CancellationTokenSource();
            }

            return channelDetails;
        }

        // Async task to refresh the zonedetails
        public async Task<Models.ZoneDetails.ZoneDetails> RefreshZoneDetail(String jobsite)
        {
            // Uses the refresh source as it is; createRefreshCancellationToken must have run
            // first.
            return await GetZoneDetails(jobsite, refreshCancellationTokenSource);
        }

        // Async task to get the Zone details
        public async Task<Models.ZoneDetails.ZoneDetails> GetZoneDetails(String jobsite)
        {
            // Replaces the main source (outside init) before delegating.
            resetCancellationTokenSourceIfNeeded();
            return await GetZoneDetails(jobsite, cancellationTokenSource);
        }

        /// <summary>
        /// Public so callers can supply their own source. A failure still replaces the main source,
        /// not the one passed in.
        /// </summary>
        public async Task<Models.ZoneDetails.ZoneDetails> GetZoneDetails(String jobsite, CancellationTokenSource canTokenSource)
        {
            Models.ZoneDetails.ZoneDetails zoneDetails = null;
            try
            {
                canTokenSource.Token.ThrowIfCancellationRequested();

                // The jobsite argument follows ZoneURL under the username prefix.
                HttpResponseMessage response = await GetUserAuthClient().GET(username + URLConstants.ZoneURL + jobsite, canTokenSource.Token);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {
                    canTokenSource.Token.ThrowIfCancellationRequested();

                    var content = await response.Content.ReadAsStringAsync();

                    await Task.Run(() =>
                    {
                        zoneDetails = Models.ZoneDetails.ZoneDetails.ConstructZoneDetails(content, canTokenSource.Token);
                    }, canTokenSource.Token);
                }
            }
            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.ZoneFetchingFailed);
                cancellationTokenSource = new CancellationTokenSource();
            }
            return zoneDetails;
        }

        // Async task to get the CustomField details
        public async Task<List<CustomFieldObject>> GetCustomFields(String jobsite)
        {
            // Replaces the main source (outside init) before delegating.
            resetCancellationTokenSourceIfNeeded();
            return await GetCustomFields(jobsite, cancellationTokenSource);
        }

        // Async task to refresh the custom field details
        public async Task<List<CustomFieldObject>> RefreshCustomField(String jobsite)
        {
            // Uses the refresh source as it is; createRefreshCancellationToken must have run
            // first.
            return await GetCustomFields(jobsite, refreshCancellationTokenSource);
        }

        /// <summary>
        /// Same shape as the GetZoneDetails overload, targeting username + CustomFieldURL +
        /// jobsite.
        /// </summary>
        public async Task<List<CustomFieldObject>> GetCustomFields(String jobsite, CancellationTokenSource canTokenSource)
        {
            List<CustomFieldObject> customFields = null;
            try
            {
                canTokenSource.Token.ThrowIfCancellationRequested();

                HttpResponseMessage response = await GetUserAuthClient().GET(username + URLConstants.CustomFieldURL + jobsite , canTokenSource.Token);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {
                    // This check reads the main source, while the request and the parse use the
                    // source passed in.
                    cancellationTokenSource.Token.ThrowIfCancellationRequested();
                    var content = await response.Content.ReadAsStringAsync();

                    await Task.Run(() =>
                    {
                        customFields = CustomFieldObject.constructCustomFields(content, canTokenSource.Token);
                    }, canTokenSource.Token);
                }
            }
            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.CustomFieldsFetchingFailed);
                cancellationTokenSource = new CancellationTokenSource();
            }
            return customFields;
        }

        // Async task to perform the worker enroll call
        public async Task<String> EnrollWorker(WorkerObject worker)
        {
            resetCancellationTokenSourceIfNeeded();
            String workerID = null;
            String json = worker.getJson();
            try
            {

                // POST to username + EnrollUrl. The response is parsed on the calling context, not
                // through Task.Run.
                HttpResponseMessage response = await GetUserAuthClient().POSTJSON(username + URLConstants.EnrollUrl, json, cancellationTokenSource.Token, null);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");
                if (response != null && response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    StatusResponse statusresponse = StatusResponse.ConstructStatusResponse(content, cancellationTokenSource.Token);
                    // The new worker's id, or null when the parsed response is null.
                    workerID = statusresponse?.id;
                }
            }
            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.EnrollWorkerFailed);
            }

            return workerID;
        }

        // Async task to perform the worker update call
        public async Task<String> UpdateWorker(WorkerObject worker)
        {
            resetCancellationTokenSourceIfNeeded();

            string workerID = null;
            string json = worker.getJson();

            try
            {
                // PUT to the same EnrollUrl that EnrollWorker POSTs to. Returns the id from the
                // parsed response, or null.
                HttpResponseMessage response = await GetUserAuthClient().PUT(username + URLConstants.EnrollUrl, json, cancellationTokenSource.Token, null);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    await Task.Run(() =>
                    {
                        StatusResponse statusresponse = StatusResponse.ConstructStatusResponse(content, cancellationTokenSource.Token);
                        workerID = statusresponse?.id;
                    }, cancellationTokenSource.Token);
                }
            }
            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.UpdateWorkerFailed);
            }

            return workerID;
        }
        // Async task to attach an image to worker
        public async Task<String> attachImageToWorker(Byte[] image, String workerID)
        {
            resetCancellationTokenSourceIfNeeded();

            string imageID = null;
            // The form has one part named "image", typed image/jpeg. The file name is the fixed
            // literal "workerID.jpg"; the real worker id travels only in the URL.
            MultipartFormDataContent form = new MultipartFormDataContent();

            ByteArrayContent byteContent = new ByteArrayContent(image);
            byteContent.Headers.ContentType = MediaTypeHeaderValue.Parse("image/jpeg");

            form.Add(byteContent, "image", "workerID.jpg");

            try
            {
                // Path is username + ImageAttachementURL + workerID + ImageAttachmentURLSuffix.
                HttpResponseMessage response = await GetUserAuthClient().POSTMultipart(username + URLConstants.ImageAttachementURL + workerID + URLConstants.ImageAttachmentURLSuffix, form, cancellationTokenSource.Token);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    await Task.Run(() =>
                    {
                        StatusResponse statusresponse = StatusResponse.ConstructStatusResponse(content, cancellationTokenSource.Token);
                        // Returns the img field of the parsed response rather than id.
                        imageID = statusresponse?.img;
                    }, cancellationTokenSource.Token);
                }
            }
            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.ImageAttachementToWorkerFailed);
            }
            return imageID;
        }

        /// <summary>
        /// Serialises the header with JObject.FromObject and PUTs it to username + BadgingURL.
        /// Returns the parsed StatusResponse, or null on failure or a non-success status.
        /// </summary>
        public async Task<StatusResponse> associateBadge(BadgeHeader header)
        {
            resetCancellationTokenSourceIfNeeded();

            StatusResponse statusresponse = null;

            string json = JObject.FromObject(header).ToString();

            try
            {
                HttpResponseMessage response = await GetUserAuthClient().PUT(username + URLConstants.BadgingURL, json, cancellationTokenSource.Token, null);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    statusresponse = StatusResponse.ConstructStatusResponse(content, cancellationTokenSource.Token);
                    string badgeID = statusresponse?.id;
                }
            }
            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.BadgeAssociationFailed);
            }

            return statusresponse;
        }

        // Async task to upload the BLE Scans
        public async Task<bool> uploadBLEScans(ScanAttendanceHeader header)
        {
            // Starts false, so any path that skips the request or fails reports failure.
            bool isSuccessfull = false;

            resetCancellationTokenSourceIfNeeded();

            // With no header or no current job site, nothing is sent and false is returned.
            if (header != null && DataManager.getDataManager().currentJobSiteDetail != null)
            {
                // No username prefix, because the device-auth client's base URL already ends with
                // the device name. The path carries App.username and the job site code joined by
                // underScore.
                String urlString = URLConstants.ScanUploadUrl + App.username + Constants.underScore + DataManager.getDataManager().currentJobSiteDetail.code + URLConstants.ScanUploadUrlSuffix;

                string json = JObject.FromObject(header).ToString();
                // The whole scan payload is written to the log before sending.
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile(" &&&&&&&&&&&&&& BLE SCAN JSON uploaded " + json);
                string.Format(urlString, "");

                try
                {
                    // Uses the device identity rather than the user's credentials.
                    HttpResponseMessage response = await GetDeviceAuthClient().POSTJSON(urlString, json, cancellationTokenSource.Token, null);

                    DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");
                    // Only status 200 counts. Any other 2xx, such as 201 or 204, returns false.
                    if (response != null && response.StatusCode == HttpStatusCode.OK)
                    {
                        isSuccessfull = true;
                    }
                }
                catch (Exception e)
                {
                    HandleExceptions(e, UIConstants.UploadingBleFailed);
                }
            }

            return isSuccessfull;
        }

        /// <summary>
        /// Null header means no request and false. Otherwise POSTs through the user-auth client,
        /// and any 2xx counts as success.
        /// </summary>
        public async Task<bool> uploadManualEntryTags(ManualEntryTagObject header)
        {
            resetCancellationTokenSourceIfNeeded();

            bool isSuccessful = false;

            if (header != null)
            {
                string json = JObject.FromObject(header).ToString();
                try
                {
                    HttpResponseMessage response = await GetUserAuthClient().POSTJSON(username + URLConstants.manualAttendanceURL, json, cancellationTokenSource.Token, null);

                    DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");
                    if (response != null && response.IsSuccessStatusCode)
                    {
                        isSuccessful = true;
                    }
                }
                catch (Exception e)
                {
                    HandleExceptions(e, UIConstants.UploadingManualEntryTagsFailed);
                }
            }

            return isSuccessful;
        }
        // Async task to get the file in byte array from the given image name.
        public async Task<byte[]> getFileInBytes(String fileName)
        {
            // Null is returned when the download fails for any reason.
            byte[] fileBytes = null;
            // let's get url and fill the query data
            string url = await getImageURL (fileName);

            // getImageURL is awaited before this try, so its failures reach the caller; only the
            // download is guarded.
            try
            {
                // Reads the cached user-auth client field directly, so that client must exist. Any
                // failure here, including a missing client, is swallowed and yields null.
                fileBytes = await _restClientUserAuthHeader.GetArrayAsync(url);
            }
            catch (Exception)
            { 
                
            }

            return fileBytes;
        }

        /// <summary>
        /// Picks one of two URL forms depending on whether user details are stored locally.
        /// </summary>
        public async Task<String> getImageURL(String imageName)
        {
            // Default form when no user details are stored: baseimageURL + WorkerImageURL +
            // imageName.
            string url = baseimageURL + Constants.WorkerImageURL + imageName;
            UserDetails userDetails = await new UserDetailsDAO().getUserDetail();
            if (userDetails != null)
            {
                string tenant_id = userDetails.tenant_id;
                string imgNameSuffix = "_thumbnail_IAC~5f~ThumbnailTemplate";
                // Example: tenant "ab_cd" becomes "_ab~5f~cd" followed by imgNameSuffix. A null
                // tenant_id throws to the caller.
                string tenantIDSuffix = "_" + tenant_id.Replace("_", "~5f~") + imgNameSuffix;
                // For image "p.jpg" the result is baseimageURL + WorkerNewImageURL +
                // "_ab~5f~cd_thumbnail_IAC~5f~ThumbnailTemplate&name=p.jpg".
                url = baseimageURL + Constants.WorkerNewImageURL + tenantIDSuffix + "&name=" + imageName;
            }
            return url;
        }

        /*****************************************For Broadcasting Text Message***********************************/
        public async Task<BroadcastResponseObject> broadcastMessage(BroadcastTextMessage msg)
        {
            // POSTs the message JSON to username + BroadcastTxtURL. Returns the parsed response,
            // or null on failure or a non-success status.
            resetCancellationTokenSourceIfNeeded();
            BroadcastResponseObject broadcastResponse = null;
            string json = msg.getJson();
            try
            {
                HttpResponseMessage response = await GetUserAuthClient().POSTJSON(username + URLConstants.BroadcastTxtURL, json , cancellationTokenSource.Token, null);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();

                    await Task.Run(() => {
                        broadcastResponse = BroadcastResponseObject.ConstructBroadcastResponse(content);
                    }, cancellationTokenSource.Token);
                }
            }
            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.BroadcastSubmissionFailed);
            }
            return broadcastResponse;
        }

        /// <summary>
        /// Returns string.Empty, not null, when nothing could be fetched. Errors are handled here
        /// rather than in HandleExceptions, so a NetworkException gets the generic EULA message
        /// instead of its own.
        /// </summary>
        public async Task<string> GetEulaAcceptedDate()
        {
            resetCancellationTokenSourceIfNeeded();
            string eulaAcceptedDateTime = string.Empty;
            try
            {
                cancellationTokenSource.Token.ThrowIfCancellationRequested();

                HttpResponseMessage response = await GetUserAuthClient().GET(username + URLConstants.EulaURL, cancellationTokenSource.Token);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {
                    cancellationTokenSource.Token.ThrowIfCancellationRequested();

                    var content = await response.Content.ReadAsStringAsync();

                    await Task.Run(() =>
                    {
                        EulaObject eulaDetails = EulaObject.ConstructEULAObject(content, cancellationTokenSource.Token);
                        // A null parse result throws here and lands in the general catch.
                        eulaAcceptedDateTime = eulaDetails.getEulaAcceptedTime();
                    }, cancellationTokenSource.Token);
                }
            }
            catch (OperationCanceledException)
            {
                // This catch also receives TaskCanceledException, since it derives from
                // OperationCanceledException.
                MessagingCenter.Send(this, Constants.networkError, UIConstants.FetchingEulaAcceptedDateError);
                cancellationTokenSource = new CancellationTokenSource();
                // The controller's event is raised only when it has subscribers, to report that
                // the EULA check was cancelled.
                if (CrewScanController.getInstance().EulaCancelledEvent != null)
                {
                    CrewScanController.getInstance().EulaCancelledEvent(this, EventArgs.Empty);
                }
            }
            catch (Exception)
            {
                MessagingCenter.Send(this, Constants.networkError, UIConstants.FetchingEulaAcceptedDateError);
                cancellationTokenSource = new CancellationTokenSource();
            }

            return eulaAcceptedDateTime;
        }

        /// <summary>
        /// A null eulaObject means no request and false.
        /// </summary>
        public async Task<bool> PostEulaAcceptedDate(EulaObject eulaObject)
        {
            resetCancellationTokenSourceIfNeeded();
            bool isSuccessful = false;

            if (eulaObject != null)
            {
                string json = JObject.FromObject(eulaObject).ToString();

                try
                {
                    cancellationTokenSource.Token.ThrowIfCancellationRequested();

                    HttpResponseMessage response = await GetUserAuthClient().POSTJSON(username + URLConstants.EulaURL, json, cancellationTokenSource.Token, null);

                    DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                    if (response != null && response.IsSuccessStatusCode)
                    {
                        cancellationTokenSource.Token.ThrowIfCancellationRequested();
                        var content = await response.Content.ReadAsStringAsync();
                        StatusResponse statusresponse = StatusResponse.ConstructStatusResponse(content, cancellationTokenSource.Token);
                        // A 2xx alone is not enough: the parsed body must also report status true.
                        isSuccessful = statusresponse != null && statusresponse.status;
                    }
                }
                catch (Exception e)
                {
                    HandleExceptions(e, UIConstants.SendingEulaAcceptedDateError);
                    cancellationTokenSource = new CancellationTokenSource();
                }
            }

            return isSuccessful;
        }


        // Async task to upload the heart beat
        public async Task<HeartBeatResponse> UploadHeartBeat(string heartBeatData)
        {
            resetCancellationTokenSourceIfNeeded();
            // This local deviceID hides the field. It takes the DEVICE_ID entry from developer
            // settings and falls back to Constants.deviceID when that entry is null.
            string deviceID = DependencyService.Get<IUserDefaults>().getDevSettings()["DEVICE_ID"] ?? Constants.deviceID;
            HeartBeatResponse heartBeatResponse = null;
            // Built before the try, so a current job site is required. Path: HeartBeatURL +
            // App.username + underScore + job site code + SensorTypeSuffix + deviceID, sent
            // through the device-auth client.
            string urlString = URLConstants.HeartBeatURL + App.username + Constants.underScore + DataManager.getDataManager().currentJobSiteDetail.code + URLConstants.SensorTypeSuffix + deviceID;

            // Null data means no request and a null result.
            if (heartBeatData != null)
            {
                try
                {
                    cancellationTokenSource.Token.ThrowIfCancellationRequested();
                    DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("HeartBeat Log:" + heartBeatData + " ---End");

                    HttpResponseMessage response = await GetDeviceAuthClient().POSTJSON(urlString, heartBeatData, cancellationTokenSource.Token, null);

                    if (response != null && response.IsSuccessStatusCode)
                    {
                        cancellationTokenSource.Token.ThrowIfCancellationRequested();

                        var content = await response.Content.ReadAsStringAsync();

                        await Task.Run(() =>
                        {
                            heartBeatResponse = HeartBeatResponse.ConstructHeartBeatResponse(content);
                        }, cancellationTokenSource.Token);
                    }

                    else if (response != null && HttpStatusCodeChecker.VerifyStatusCode(response.StatusCode))
                    {
                        // Status codes flagged by HttpStatusCodeChecker become a
                        // HeartBeatException, which HandleExceptions rethrows to the caller. Other
                        // non-success codes just return null.
                        throw new HeartBeatException();
                    }
                }

                catch (Exception e)
                {
                    // The exception's own message is posted as the user-facing text.
                    HandleExceptions(e, e.Message);
                }
            }
            return heartBeatResponse;
        }

        // Async task to get the white list information
        public async Task<WhiteListDetails> GetWhiteListInfo()
        {
            resetCancellationTokenSourceIfNeeded();
            WhiteListDetails whiteListDetails = null;

            // The full whitelist with IncludeDisplayName set to "false" and no hash.
            // RefreshWhiteListInfo adds the stored hash to the same URL.
            string urlString = URLConstants.WhiteListURL + App.username + Constants.underScore + DataManager.getDataManager().currentJobSiteDetail.code + URLConstants.SensorTypeSuffix + Constants.deviceID + URLConstants.IncludeDisplayName + "false";
            try
            {
                cancellationTokenSource.Token.ThrowIfCancellationRequested();
                HttpResponseMessage response = await GetDeviceAuthClient().GET(urlString, cancellationTokenSource.Token);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");
                if (response != null && response.IsSuccessStatusCode)
                {
                    cancellationTokenSource.Token.ThrowIfCancellationRequested();

                    var content = await response.Content.ReadAsStringAsync();

                    await Task.Run(() =>
                    {
                        whiteListDetails = WhiteListDetails.ConstructWhiteListDetails(content, cancellationTokenSource.Token);
                    }, cancellationTokenSource.Token);
                }

                else if (response.StatusCode == HttpStatusCode.NotFound)
                {
                    // A 404 posts "whitelistnotfound" with no payload, so subscribers can tell a
                    // missing whitelist apart from a failed request. Other non-success codes
                    // return null silently.
                    MessagingCenter.Send(this, "whitelistnotfound");
                }
            }
            catch (Exception e)
            {
                HandleExceptions(e, e.Message);
            }

            return whiteListDetails;
        }

        /// <summary>
        /// Failures are only logged. No message is posted, the main source is not replaced, and
        /// there is no token check before the request.
        /// </summary>
        public async Task<DiffInfoListContainer> GetDifferentialInfo(string deltaValue)
        {
            resetCancellationTokenSourceIfNeeded();

            DiffInfoListContainer diffInfo = null;
            // deltaValue is appended after DeltaPvSuffix at the end of the device path.
            string urlString = URLConstants.DifferentialInfoURL + App.username + Constants.underScore + DataManager.getDataManager().currentJobSiteDetail.code + URLConstants.SensorTypeSuffix + Constants.deviceID + URLConstants.DeltaPvSuffix + deltaValue;
            try
            {

                HttpResponseMessage response = await GetDeviceAuthClient().GET(urlString, cancellationTokenSource.Token);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {
                    cancellationTokenSource.Token.ThrowIfCancellationRequested();

                    var content = await response.Content.ReadAsStringAsync();

                    await Task.Run(() =>
                    {
                        diffInfo = DifferentialInfoParser.ConstructDifferentialInfo(content, cancellationTokenSource.Token);
                    }, cancellationTokenSource.Token);
                }
                
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile(e.GetType()?.ToString() + e.Message);
            }

            return diffInfo;
        }

        // Async task to get the white list information for the changes after last syncdate
        public async Task<WhiteListDetails> RefreshWhiteListInfo()
        {
            // Same display-name setting as GetWhiteListInfo.
            string includeDisplayNameValue = "false";

            resetCancellationTokenSourceIfNeeded();
            WhiteListDetails whiteListDetails = null;

            // Same URL as GetWhiteListInfo plus Constants.PreviousHash and the whitelist hash
            // stored in IUserDefaults, read on each call.
            string urlString = URLConstants.WhiteListURL + App.username + Constants.underScore + DataManager.getDataManager().currentJobSiteDetail.code + URLConstants.SensorTypeSuffix + Constants.deviceID + URLConstants.IncludeDisplayName + includeDisplayNameValue + Constants.PreviousHash+ DependencyService.Get<IUserDefaults>().GetWhiteListHash();
            try
            {
                cancellationTokenSource.Token.ThrowIfCancellationRequested();
                HttpResponseMessage response = await GetDeviceAuthClient().GET(urlString, cancellationTokenSource.Token);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {
                    cancellationTokenSource.Token.ThrowIfCancellationRequested();

                    var content = await response.Content.ReadAsStringAsync();

                    await Task.Run(() =>
                    {
                        whiteListDetails = WhiteListDetails.ConstructWhiteListDetails(content, cancellationTokenSource.Token);
                    }, cancellationTokenSource.Token);
                }
            }
            catch (Exception e)
            {
                HandleExceptions(e, e.Message);
            }

            return whiteListDetails;
        }
        //Async task to get the Device ID
        public async Task<DeviceAuthentication> GetDeviceIdPwd()
        {
            resetCancellationTokenSourceIfNeeded();
            DeviceAuthentication deviceAuth = null;
            // Built before the try, so a current job site is required. Path: deviceURL +
            // Constants.deviceID + hyphen + App.username + underScore + job site code, prefixed
            // with the field username in the GET below.
            string channelID = URLConstants.deviceURL + Constants.deviceID + Constants.hypen + App.username + Constants.underScore + DataManager.getDataManager().currentJobSiteDetail.code;
            try
            {
                cancellationTokenSource.Token.ThrowIfCancellationRequested();

                HttpResponseMessage response = await GetUserAuthClient().GET(username + channelID, cancellationTokenSource.Token);

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");

                if (response != null && response.IsSuccessStatusCode)
                {
                    cancellationTokenSource.Token.ThrowIfCancellationRequested();

                    var content = await response.Content.ReadAsStringAsync();

                    await Task.Run(() =>
                    {
                        deviceAuth = DeviceAuthentication.ConstructDeviceAuthObject(content, cancellationTokenSource.Token);
                    }, cancellationTokenSource.Token);
                }

            }
            catch (Exception e)
            {
                HandleExceptions(e, UIConstants.DeviceAuthenticationFailed);
                cancellationTokenSource = new CancellationTokenSource();
            }

            return deviceAuth;
        }
        // Async task to create channel
        public async Task<bool> CreateChannel(string CreateChannelData)
        {

            // Xamarin.Essentials is queried first. False is returned without a request unless full
            // internet access is reported.
            var current = Connectivity.NetworkAccess;
            if (current != NetworkAccess.Internet)
            {
                return false;
            }
            ChannelCreateResponse channelResponse;
            // The request JSON is parsed only to read the device id that names the target URL.
            ChannelCreateRequest channelRequest = Newtonsoft.Json.JsonConvert.DeserializeObject<ChannelCreateRequest>(CreateChannelData);
            try
            {
                if (!string.IsNullOrEmpty(CreateChannelData))
                {
                    // This method does not replace the main source first, so an earlier
                    // cancellation makes it throw here, and the swallowed exception yields false.
                    cancellationTokenSource.Token.ThrowIfCancellationRequested();
                    // The device id of the first entry in m.p names the target. The path has no
                    // username prefix.
                    string deviceIdUrlName = URLConstants.ChannelCreate + channelRequest.m.p[0].device_id;
                    HttpResponseMessage response = await GetUserAuthClient().POSTJSON(deviceIdUrlName, CreateChannelData, cancellationTokenSource.Token, null);

                    if (response != null)
                    {
                        // The body is parsed whatever the status code, and success is decided from
                        // the parsed content.
                        channelResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<ChannelCreateResponse>(await response.Content.ReadAsStringAsync());
                        if (channelResponse?.m?.p != null)
                        {
                            if (channelResponse.m.p[0].status)
                            {
                                // After creation the channel details are fetched again and the
                                // result is discarded, so only that call's side effects matter
                                // here.
                                await GetChannelDetails();
                                return true;
                            }
                            else if(channelResponse.m.p[0].error.ToLower().Equals("channel already exists"))
                            {
                                // An existing channel counts as success. The comparison ignores
                                // case through ToLower.
                                return true;
                            }
                            else
                            {
                                // Posts the server's error text under Constants.ChannelCreation so
                                // the UI can show why creation failed.
                                MessagingCenter.Send<RestService, string>(this, Constants.ChannelCreation, channelResponse.m.p[0].error);
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                
            }

            // Reached when the response or its m.p is null, when the request data is empty, or
            // after any exception, all of which are swallowed.
            return false;
        }
    }
}
