/*
 * Parses a heartbeat reply, whose m.p is a single object rather than an array, and saves its hash
 * values through the platform IUserDefaults service.
 */
using System;
using Newtonsoft.Json;
using Xamarin.Forms;
using Newtonsoft.Json.Linq;

namespace pridetro
{
    public class HeartBeatResponse
    {
        public string wlh { get; set; }
        public long headCount { get; set; }
        public long headCountTS { get; set; }
        public int infoHash { get; set; }

        public static HeartBeatResponse ConstructHeartBeatResponse(string json)
        {
            HeartBeatResponse hbResponse = null;
            if (json != null)
            {
                try
                {
                    hbResponse = JObject.Parse(json)["m"]["p"].ToObject<HeartBeatResponse>();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return hbResponse;
        }

        /// <summary>
        /// wlh and its update time are saved only when wlh is non-empty, while infoHash and its
        /// time are saved on every call, both stamped with local DateTime.Now. Every exception,
        /// including one from a null argument, is swallowed, so a failure can leave values partly
        /// saved and no error reaches the caller.
        /// </summary>
        public static void SetWhiteListInfoHashValues(HeartBeatResponse heartBeatResponse)
        {
            try
            {
                if (!string.IsNullOrEmpty(heartBeatResponse.wlh))
                {
                    DependencyService.Get<IUserDefaults>().SetWhiteListHash(heartBeatResponse.wlh);
                    DependencyService.Get<IUserDefaults>().SetWhiteListHashValueLastUpdatedTime(DateTime.Now);
                }

                DependencyService.Get<IUserDefaults>().SetInfoHash(heartBeatResponse.infoHash);
                DependencyService.Get<IUserDefaults>().SetDiffInfoHashValueLastUpdatedTime(DateTime.Now);
            }
            catch (Exception)
            {
            }
        }
    }
}
