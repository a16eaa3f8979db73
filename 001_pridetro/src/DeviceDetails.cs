/*
 * Turns a device list reply into DeviceDetails rows that are also stored through SQLite.
 * ConstructDeviceDetails selects the m.p array and maps each element, with JsonProperty renames
 * carrying snake-case keys onto camel-case properties. It checks cancellation before the parse and
 * again before returning, even for null input.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Threading;



namespace pridetro
{
    public class DeviceDetails
    {
        /// <summary>
        /// Local key assigned by SQLite on insert, not by the JSON.
        /// </summary>
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public long ATTRIBUTE_ID { get; set; }

        [JsonProperty("device_id")]
        public string deviceId { get; set; }

        [JsonProperty("device_type")]
        public string type { get; set; }

        [JsonProperty("entity_id")]
        public string entityId { get; set; }

        [JsonProperty("available_channels")]
        public string availableChannels { get; set; }

        [JsonProperty("connected_channels")]
        public string connectedChannels { get; set; }

        public string location { get; set; }

        /// <summary>
        /// deviceConfig has no JsonProperty, so it is filled only from a key matching its own name,
        /// not from device_config.
        /// </summary>
        public string deviceConfig { get; set; }

        public string description { get; set; }

        [JsonProperty("device_lable")]
        public string deviceLabel { get; set; }

        public string manufacturer { get; set; }

        public string model { get; set; }

        public string id { get; set; }

        public string status { get; set; }

        [JsonProperty("lastseen")]
        public string lastSeen { get; set; }

        public static List<DeviceDetails> ConstructDeviceDetails(string json, CancellationToken cToken)
        {
            List<DeviceDetails> deviceDetailsList = null;
            if (json != null)
            {
                try
                {
                    cToken.ThrowIfCancellationRequested();
                    List<JToken> tokenArray = (JObject.Parse(json)["m"]["p"].Children()).ToList();
                    deviceDetailsList = new List<DeviceDetails>();
                    // One DeviceDetails per array element, in the reply's order; an empty array
                    // yields an empty list.
                    deviceDetailsList = tokenArray.Select(deviceToken =>deviceToken.ToObject<DeviceDetails>()).ToList();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            cToken.ThrowIfCancellationRequested();
            return deviceDetailsList;
        }
    }
}
