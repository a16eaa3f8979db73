/*
 * Models one channel's details as a SQLite row keyed by channel_id, with every field kept as a
 * string. A separate M wrapper, distinct from BadgeHeader.M, receives a versioned JSON payload
 * whose "P" array deserializes into a list of these rows.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace pridetro.Models.ChannelDetails
{
    public class ChannelDetailObject
    {
        public string device_id { get; set; }
        /// <summary>
        /// As the primary key, channel_id identifies a row, so the table holds at most one row per
        /// channel id.
        /// </summary>
        [SQLite.PrimaryKey]
        public string channel_id { get; set; }
        public string logical_device_id { get; set; }
        public string description { get; set; }
        public string config { get; set; }
        public string installed_zone { get; set; }
        public string zone_from { get; set; }
        public string zone_to { get; set; }
        public string whitelist_enabled { get; set; }
        public string validity_start { get; set; }
        public string validity_end { get; set; }
        public string id { get; set; }

        /// <summary>
        /// This is an exact, case-sensitive string comparison, so a null or differently cased
        /// logical_device_id returns false.
        /// </summary>
        public bool isBarrierChannel()
        {
            return logical_device_id == "barrier_reader";
        }
    }

    public class M
    {
        public int v { get; set; }
        /// <summary>
        /// Maps the JSON key "P" onto the lowercase p property.
        /// </summary>
        [JsonProperty("P")]
        public List<ChannelDetailObject> p { get; set; }
    }
}
