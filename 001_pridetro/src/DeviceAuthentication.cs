/*
 * Deserializes a device authentication reply in one call: m holds v and a list p of
 * DeviceAuthMetrics, one per device. ConstructDeviceAuthObject returns null for null input,
 * rethrows parse failures, and checks cancellation both before parsing and before returning.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace pridetro
{
    public class DeviceAuthentication
    {
        public DeviceAuthDetails m { get; set; }

        public static DeviceAuthentication ConstructDeviceAuthObject(string json, CancellationToken cToken)
        {
            DeviceAuthentication deviceAuth = null;
            if (json != null)
            {
                try
                {
                    cToken.ThrowIfCancellationRequested();
                    deviceAuth = JsonConvert.DeserializeObject<DeviceAuthentication>(json);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            // This check also runs for null json, so a cancelled token throws instead of returning
            // null.
            cToken.ThrowIfCancellationRequested();
            return deviceAuth;
        }
    }

    /// <summary>
    /// Property names match the reply's keys directly, so none need JsonProperty; zone is a list of
    /// strings.
    /// </summary>
    public class DeviceAuthMetrics
    {
        public string device_id { get; set; }
        public string device_type { get; set; }
        public string entity_id { get; set; }
        public string available_channels { get; set; }
        public string connected_channels { get; set; }
        public string location { get; set; }
        public string device_config { get; set; }
        public string description { get; set; }
        public string device_lable { get; set; }
        public string manufacturer { get; set; }
        public string model { get; set; }
        public string id { get; set; }
        public string status { get; set; }
        public string lastseen { get; set; }
        public List<string> zone { get; set; }
    }

    public class DeviceAuthDetails
    {
        public int v { get; set; }
        public List<DeviceAuthMetrics> p { get; set; }
    }
}
