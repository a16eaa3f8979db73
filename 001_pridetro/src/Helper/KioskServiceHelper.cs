/*
 * Talks to the kiosk server on behalf of one device, whose id is the sensor type joined to the
 * kiosk id, and stores what it fetches through KioskLocalDB. Every request goes through a static
 * HttpClient carrying a Basic authorization header built in the constructor. A heartbeat posts
 * device details. When the server's infoHash differs from the stored one, it pulls the
 * differential whitelist before saving the new heartbeat. Tag submissions go to the server when
 * the network status is Internet and are queued locally otherwise. Each request swallows
 * exceptions, marking the network as unavailable when the message equals the configured HTTP
 * request error.
 */
using Acr.UserDialogs;
using pridetro.Data;
using pridetro.DAO;
using pridetro.Models.Kiosk;
using Newtonsoft.Json;
using System;
using System.Text;
using System.Net.Http;
using Xamarin.Essentials;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using Xamarin.Forms;

namespace pridetro.Helper
{
    public class KioskServiceHelper
    {
        #region Rest Service
        /// <summary>
        /// Shared by all instances; each construction replaces it with a new client carrying
        /// freshly computed credentials.
        /// </summary>
        static HttpClient client;
        IKioskRestService kioskService;
        KioskLocalDB kioskDB;
        static KioskServiceHelper _instance;
        /// <summary>
        /// Also static and rewritten by every constructor, so all instances build URLs and
        /// credentials from the last computed id.
        /// </summary>
        static string DeviceID=string.Empty;
        static string DeviceSaltPassword= String.Empty;
        /// <summary>
        /// Creates the local database wrapper on first use and reuses it for this instance.
        /// </summary>
        public KioskLocalDB KioskLocalDatabase
        {
            get
            {
                if (kioskDB == null)
                {
                    kioskDB = new KioskLocalDB();
                }
                return kioskDB;
            }
        }
        #endregion
        #region Instance Service
        /// <summary>
        /// Each access builds a new helper. The constructor therefore runs on every call to
        /// Instance, creating a new HttpClient and recomputing credentials each time.
        /// </summary>
        public static KioskServiceHelper Instance
        {
            get
            {
                _instance = new KioskServiceHelper();
                return _instance;
            }
        }
        #endregion
        private string AUTH_TYPE = "Basic";

        #region Constructors
        public KioskServiceHelper()
        {
            kioskService = new KioskRestService();
            // The device id is the sensor type, a hyphen and the kiosk id. It serves both as the
            // Basic auth user name and as a path segment of every URL.
            DeviceID = StringConstants.SensorType + "-" + App.KIOSKId;
            // The Basic auth password is derived from the device id by SaltGenerator.
            DeviceSaltPassword = SaltGenerator.getPasswordForID(DeviceID);
            client = new HttpClient();
            string EncryptedAuth = GetEncryptedAuth(DeviceID, DeviceSaltPassword);
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(AUTH_TYPE, EncryptedAuth);
        }
        #endregion

        #region Kiosk Methods

        /// <summary>
        /// get the workers Whitelist
        /// </summary>
        /// <returns></returns>
        public async Task<KioskWhitelistResponse> GetWhitelistKiosk()
        {
            KioskWhitelistResponse whitelist = null;
            // The full whitelist request sends no pv value. The flag appears in the query as
            // "True", because bool.ToString capitalizes it.
            string url = URLConstants.KioskBaseURL + DeviceID + "/app/v1/sensor/whitelist/?" + "unique_id=" + App.KIOSKId + "&sensor_type=" + StringConstants.SensorType + "&includeDisplayName=" + true.ToString();
            try
            {
                whitelist = await kioskService.GetAsync<KioskWhitelistResponse>(client, url);
                // The local whitelist is replaced only when the response carries a worker list; a
                // failed or empty response leaves stored workers as they are.
                if (whitelist?.m?.p?.wl != null)
                {
                    await KioskLocalDatabase.SaveWhiteListData(whitelist.m.p.wl);
                }
            }
            catch (Exception e)
            {
                // Only an exception whose message equals UIConstants.HttpRequestError marks the
                // network as down. Any other exception is swallowed, and the method returns
                // whatever response was received, or null if the request itself threw.
                if (e.Message.Equals(UIConstants.HttpRequestError))
                {
                    App.NetworkStatus = NetworkAccess.None;
                }
            }
            return whitelist;
        }

        /// <summary>
        /// get the difference of previous worker's whitelist
        /// </summary>
        /// <param name="previousInfoHash"></param>
        /// <returns></returns>
        public async Task<KioskWhitelistResponse> GetDiffWhitelistKiosk(int previousInfoHash)
        {
            KioskWhitelistResponse diffwhitelist = null;
            // pv carries the hash the caller passes; SendHeartBeat supplies the infoHash just
            // reported by the server.
            string url = URLConstants.KioskBaseURL + DeviceID + "/app/v1/sensor/whitelist/?" + "unique_id=" + App.KIOSKId + "&sensor_type=" + StringConstants.SensorType + "&" + "pv=" + previousInfoHash.ToString() + "&includeDisplayName=" + true.ToString();
            try
            {
                diffwhitelist = await kioskService.GetAsync<KioskWhitelistResponse>(client, url);
                if (diffwhitelist != null)
                {
                    // The diff is merged row by row through UpdateWhitelistData, so workers
                    // missing from it stay stored.
                    await KioskLocalDatabase.UpdateWhitelistData(diffwhitelist.m.p.wl);
                }
            }
            catch (Exception e)
            {
                if (e.Message.Equals(UIConstants.HttpRequestError))
                {
                    App.NetworkStatus = NetworkAccess.None;
                }
            }
            return diffwhitelist;
        }

        /// <summary>
        /// to submit the tag data to the cloud
        /// </summary>
        /// <param name="inputJson"></param>
        /// <returns></returns>
        public async Task<KioskSubmitResponse> SubmitTag(string inputJson)
        {
            KioskSubmitResponse SubmitResponse = null;
            try
            {
                string url = URLConstants.KioskBaseURL + DeviceID + "/app/v1/sensor-event/";
                // The choice rests on the cached App.NetworkStatus. The catch blocks in this class
                // set it to None on request errors, and nothing here sets it back to Internet.
                if (App.NetworkStatus == NetworkAccess.Internet)
                {
                    // A non-success status returns null from PostAsync and is not queued; only a
                    // thrown request error falls back to offline storage below.
                    SubmitResponse = await kioskService.PostAsync<KioskSubmitResponse>(client, url, inputJson);
                }
                else
                {
                    SubmitResponse = await SubmitOfflineData(inputJson);
                }
            }
            catch (Exception e)
            {
                if (e.Message.Equals(UIConstants.HttpRequestError))
                {
                    App.NetworkStatus = NetworkAccess.None;
                    SubmitResponse = await SubmitOfflineData(inputJson);
                }
            }

            return SubmitResponse;
        }

        public async Task<KioskSubmitResponse> SubmitOfflineData(string inputJson)
        {
            
            await KioskLocalDatabase.SaveTagDataOffline(inputJson);
            Xamarin.Forms.DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("NetWork Status:" + App.NetworkStatus.ToString() + " ---End");
            Xamarin.Forms.DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Successfully submitted tag to local DB:" + inputJson + " ---End");
            // An empty response object is returned so callers get a non-null result whether the
            // tag was sent or queued.
            return new KioskSubmitResponse();
        }

        public async Task<KioskHeartBeatResponse> SendHeartBeat()
        {
            KioskHeartBeatResponse heartbeatresponse = null;
            try
            {
                string jsondata = ConstructHeartbeatJson();
                string url = URLConstants.KioskBaseURL + DeviceID + "/app/v2/sensor-event/?" + "unique_id=" + App.KIOSKId + "&sensor_type=" + StringConstants.SensorType;
                heartbeatresponse = await kioskService.PostAsync<KioskHeartBeatResponse>(client, url, jsondata);
                if (heartbeatresponse?.m?.p != null)
                {
                    KioskHeartBeatData prevHeartBeatData = await KioskLocalDatabase.GetHeartbeatData();
                    // A hash change triggers a differential whitelist fetch before the new
                    // heartbeat is stored. On the first heartbeat there is no stored row, so the
                    // heartbeat is only saved and no diff is fetched.
                    if (prevHeartBeatData != null && heartbeatresponse.m.p.infoHash != prevHeartBeatData.infoHash)
                    {
                        // GetDiffWhitelistKiosk catches its own exceptions, so the heartbeat is
                        // still saved on the next line even if the diff fetch fails.
                        await GetDiffWhitelistKiosk(heartbeatresponse.m.p.infoHash);
                        await KioskLocalDatabase.SaveHeartbeatData(heartbeatresponse.m.p);
                    }
                    else
                    {
                        await KioskLocalDatabase.SaveHeartbeatData(heartbeatresponse.m.p);
                    }
                }
            }
            catch (Exception e)
            {
                if (e.Message.Equals(UIConstants.HttpRequestError))
                {
                    App.NetworkStatus = NetworkAccess.None;
                }
            }
            return heartbeatresponse;
        }

        public async Task<KioskDiffInfoResponse> GetDifferentialInfoKiosk()
        {
            KioskDiffInfoResponse diffinfo = null;
            // pv is this fixed value rather than the stored heartbeat hash, and the response is
            // returned without being saved locally.
            int previousInfoHash = 1587993802;
            string url = URLConstants.KioskBaseURL + DeviceID + "/app/v3/sensor/info/?" + "unique_id=" + App.KIOSKId + "&sensor_type=" + StringConstants.SensorType + "&" + "pv=" + previousInfoHash;
            try
            {
                diffinfo = await kioskService.GetAsync<KioskDiffInfoResponse>(client, url);
            }
            catch (Exception e)
            {
                if (e.Message.Equals(UIConstants.HttpRequestError))
                {
                    App.NetworkStatus = NetworkAccess.None;
                }
            }
            return diffinfo;
        }

        public async Task<KioskAllInfoResponse> GetAllInfoKiosk()
        {
            KioskAllInfoResponse allinfo = null;
            string url = URLConstants.KioskBaseURL + DeviceID + "/app/v1/sensor/info/?" + "unique_id=" + App.KIOSKId + "&sensor_type=" + StringConstants.SensorType;
            try
            {
                allinfo = await kioskService.GetAsync<KioskAllInfoResponse>(client, url);
                if (allinfo?.m?.p != null)
                {
                    // Channels, zones and workers are saved in this order. Each save returns early
                    // on a null or empty list, leaving that part of local data unchanged.
                    await KioskLocalDatabase.SaveMasterChannelData(allinfo.m.p.channels);
                    await KioskLocalDatabase.SaveMasterZoneData(allinfo.m.p.resources.zones);
                    await KioskLocalDatabase.SaveMasterWorkerData(allinfo.m.p.resources.resources);
                }
            }
            catch (Exception e)
            {
                if (e.Message.Equals(UIConstants.HttpRequestError))
                {
                    App.NetworkStatus = NetworkAccess.None;
                }
            }
            return allinfo;
        }
        #endregion

        #region Json Construction

        public string ConstructTagSubmitJson(KioskMasterChannelData channelData, KioskWorkerDetail workerData, string access)
        {
             // The nested initializers written without new fill in objects that the
             // KioskSubmitRequest constructor must already create. m and p are assigned into, and
             // e = { ... } calls Add on the existing e collection.
             return JsonConvert.SerializeObject(new KioskSubmitRequest
             {
                m =
                {
                    ut = (int)(DateTime.UtcNow - Constants.epoch).TotalSeconds,
                    v = "1",
                    p =
                    {
                        e =
                        {
                           new KioskSubmitRequest_E()
                            {
                                st = StringConstants.SensorType,
                                si = App.KIOSKId,
                                t = "ba",
                                d = access,
                                tt = workerData?.tt,
                                td = workerData?.Tag,
                                a = channelData != null ? Convert.ToInt32(channelData?.channel_id): 0,
                                rc = 20,
                                r = -64,
                                f = 0,
                                ft = App.Kiosk_Ft_Time,
                                lt = (int)(DateTime.UtcNow - Constants.epoch).TotalSeconds
                           }
                        }
                    }
                }
            });
            
        }

        private string ConstructHeartbeatJson()
        {
            // heartbeat.m.p.e.Add below relies on the KioskHeartBeatRequest constructor having
            // created m, p and e.
            KioskHeartBeatRequest heartbeat = new KioskHeartBeatRequest();
            string deviceUniqueID = string.Empty ;
            MainThread.InvokeOnMainThreadAsync(async () =>
            {
              deviceUniqueID = await Xamarin.Forms.DependencyService.Get<IDeviceManager>().GetDeviceSerialNumber();
            });
                
                heartbeat.m.p.e.Add(new KioskHeartBeatRequest_E
                {
                    //get device version and build number
                    vfw = StringConstants.KioskAppNameForHeartBeat + Xamarin.Forms.DependencyService.Get<IVersionHandler>().GetBuildNumber(),
                    //get epoch time
                    lt = (int)(DateTime.UtcNow - Constants.epoch).TotalSeconds,
                    ft = (int)(DateTime.UtcNow - Constants.epoch).TotalSeconds,
                    t = StringConstants.KioskTypeHeartBeat,
                    st = StringConstants.SensorType,
                    si = App.KIOSKId,
                    sn = deviceUniqueID
                });
                return JsonConvert.SerializeObject(heartbeat);
            }
        #endregion

        #region Encryption Decryption
        /// <summary>
        /// Builds the Basic auth value as Base64 of "user:password" in UTF-8. For example, user "a"
        /// and password "b" give "a:b" and then "YTpi".
        /// </summary>
        string GetEncryptedAuth(string username, string password)
        {
            string authInformation = username + ":" + password;
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(authInformation));
        }
        #endregion

    }
}
