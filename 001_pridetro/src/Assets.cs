/*
 * Holds one asset row, stored through SQLite and read from JSON, and turns its zones field into
 * zone lists. zones holds a JSON object mapping zone numbers to state strings, and each getter
 * parses it again on every call, so changes to zones show up on the next call. The allowed and
 * denied getters keep only keys whose value equals "allow" or "deny", and all three return null
 * when zones is null.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;


namespace pridetro
{
    public class Assets
    {
        /// <summary>
        /// Local SQLite key, assigned on insert and separate from the string id field.
        /// </summary>
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public long ATTRIBUTE_ID { get; set; }
        public string description { get; set; }
        public string name { get; set; }
        public string sku_id { get; set; }
        public string serial_number { get; set; }
        public string manufacturer { get; set; }
        public string model { get; set; }
        public string owner { get; set; }
        public string tags { get; set; }
        public string is_grouped { get; set; }
        public string validity_start { get; set; }
        public string validity_end { get; set; }
        public string enable_auto_exit { get; set; }
        public string mobile_availability { get; set; }
        public string denied_entities { get; set; }
        public string lastZone { get; set; }
        public string lastseenTime { get; set; }
        public string last_seen_timestamps { get; set; }
        public string zones { get; set; }
        public string totalTime { get; set; }
        public string last_update_date { get; set; }
        public string id { get; set; }
        public string image { get; set; }
        public int allowed { get; set; }

        /// <summary>
        /// Example: zones {"3":"allow","7":"deny","9":"allow"} gives [3, 9]. The comparison is
        /// case-sensitive, so "Allow" is not counted, and a null zones returns null rather than an
        /// empty list.
        /// </summary>
        public List<int> GetAllowedZones()
        {
            List<int> allowedZones = null;
            if (zones != null)
            {
                allowedZones = new List<int>();
                Dictionary<int, string> zonesDictionary = new Dictionary<int, string>();
                zonesDictionary = JsonConvert.DeserializeObject<Dictionary<int, string>>(zones);
                foreach (KeyValuePair<int, string> zoneWithState in zonesDictionary)
                {
                    if (zoneWithState.Value.Equals("allow"))
                    {
                        allowedZones.Add(zoneWithState.Key);
                    }
                }
            }
            return allowedZones;
        }

        /// <summary>
        /// Same parse as GetAllowedZones but keeps the "deny" keys, so the example there returns
        /// [7].
        /// </summary>
        public List<int> GetDeniedZones()
        {
            List<int> deniedZones = null;
            if (zones != null)
            {
                deniedZones = new List<int>();
                Dictionary<int, string> zonesDictionary = new Dictionary<int, string>();
                zonesDictionary = JsonConvert.DeserializeObject<Dictionary<int, string>>(zones);
                foreach (KeyValuePair<int, string> zoneWithState in zonesDictionary)
                {
                    if (zoneWithState.Value.Equals("deny"))
                    {
                        deniedZones.Add(zoneWithState.Key);
                    }
                }
            }
            return deniedZones;
        }

        /// <summary>
        /// Returns every zone with its raw state string, including states other than allow and
        /// deny.
        /// </summary>
        public Dictionary<int, string> GetAllZones()
        {
            Dictionary<int, string> zonesDictionary = null;
            if (zones != null)
            {
                zonesDictionary = JsonConvert.DeserializeObject<Dictionary<int, string>>(zones);
            }
            return zonesDictionary;
        }
    }
}
