/*
 * Declares SQLite table rows for a kiosk's local store (whitelisted tags, heartbeat snapshots,
 * channels, zones, workers, worker tags and worker zone access), the nested whitelist response
 * shape, and a display entity. The SQLite key attributes decide identity: string-keyed tables
 * allow one row per key value, while auto-increment tables accept repeated content under a
 * generated PK_ID. The response and display classes carry no SQLite attributes, and their nested
 * objects and lists default to null.
 */
using SQLite;
using System.Collections.Generic;

namespace pridetro.Models.Kiosk
{
    /// <summary>
    /// TagId is the key, so each tag appears at most once; t, ChannelID and WorkerName are plain
    /// text columns.
    /// </summary>
    public class KioskWhitelistData
    {
        [PrimaryKey]
        public string TagId { get; set; }
        public string t { get; set; }
        public string ChannelID { get; set; }
        public string WorkerName { get; set; }
    }

    /// <summary>
    /// Table to store heartbeat response data
    /// </summary>
    public class KioskHeartBeatData
    {
        /// <summary>
        /// PK_ID is generated by SQLite, so no response field identifies a row, and two heartbeats
        /// with identical values still get distinct keys.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int PK_ID { get; set; }
        public string wlh { get; set; }         //WhiteListHash
        public long headCount { get; set; }
        public long headCountTS { get; set; }
        public int infoHash { get; set; }
        public string configHash { get; set; }
    }

    /// <summary>
    /// A channel joins a from zone to a to zone, each kept as id, name and description text, and
    /// channel_id is the key.
    /// </summary>
    public class KioskMasterChannelData
    {
        [PrimaryKey]
        public string channel_id { get; set; }
        public string type { get; set; }
        public string from_zoneid { get; set; }
        public string from_zone { get; set; }
        public string from_zone_description { get; set; }
        public string to_zoneid { get; set; }
        public string to_zone { get; set; }
        public string to_zone_description { get; set; }
    }

    /// <summary>
    /// Every column, including the flag and duration fields, is a string, so any numeric or boolean
    /// meaning is left to the code that reads it.
    /// </summary>
    public class KioskMasterZoneData
    {
        [PrimaryKey]
        public string rowid { get; set; }
        public string name { get; set; }
        public string parent { get; set; }
        public string description { get; set; }
        public string status { get; set; }
        public string violations { get; set; }
        public string enable_auto_exit { get; set; }
        public string auto_exit_duration { get; set; }
        public string auto_exit_destination { get; set; }
        public string enable_max_allowed { get; set; }
        public string imagemap_path { get; set; }

    }
    /// <summary>
    /// Unlike the channel and zone tables, the key is a generated PK_ID rather than rowid or id, so
    /// the same worker id can occur in several rows.
    /// </summary>
    public class KioskMasterWorkerData
    {
        [PrimaryKey, AutoIncrement]
        public int PK_ID { get; set; }
        public string rowid { get; set; }
        public string id { get; set; }
        public string title { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string company { get; set; }
        public string dob { get; set; }
        public string company_history { get; set; }
        public string badge_history { get; set; }
        public string trade { get; set; }
        public string zones_allowed { get; set; }
        public string is_grouped { get; set; }
        public string validity_start { get; set; }
        public string validity_end { get; set; }
        public string enable_auto_exit { get; set; }
        public string mobile_availability { get; set; }
        public string last_seen_timestamps { get; set; }
        public string weather_availability { get; set; }
        public string work_title { get; set; }
        public string last_update_date { get; set; }
        public string last_update_by { get; set; }
        public string image { get; set; }
        public string tags { get; set; }
        /// <summary>
        /// This is the only numeric column besides the key; dates, histories and lists are all
        /// stored as text.
        /// </summary>
        public int allowed { get; set; }
    }

    /// <summary>
    /// Store whitelisted tag of workers in kiosk
    /// </summary>
    public class KioskWorkerTagData
    {
        /// <summary>
        /// The primary key is also marked NotNull, so every row needs a tag and each tag maps to at
        /// most one WorkerId.
        /// </summary>
        [PrimaryKey, NotNull]
        public string Id { get; set; } //tag 
        public string WorkerId { get; set; }      //Worker Id
        public string type { get; set; }         //Tag type
        public int validity_start { get; set; }     //Tag validity start
        public int active_status { get; set; }
    }

    public class KioskWorkerZoneData
    {
        /// <summary>
        /// A generated key allows several rows for one WorkerId, including repeated zone Id values
        /// with different access levels.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int PK_ID { get; set; }
        public string Id { get; set; } //zone id
        public string access { get; set; }    //access level
        public int start_date { get; set; }     //Access validity start
        public string WorkerId { get; set; }     //Worker id
    }

    public class KioskWhitelistResponse
    {
        /// <summary>
        /// Reached as m, then p, then the wl list of KioskWorkers; none of these levels is
        /// initialized.
        /// </summary>
        public KioskWhitelistResponse_M m { get; set; }
    }

    public class KioskWhitelistResponse_M
    {
        public int v { get; set; }
        public KioskWhitelistResponse_P p { get; set; }
    }

    public class KioskWhitelistResponse_P
    {
        public string v { get; set; }
        public int cn { get; set; }
        public string n { get; set; }
        public List<KioskWorkers> wl { get; set; }
    }

    public class KioskWorkers
    {
        public string t { get; set; }
        public string d { get; set; }
        public string n { get; set; }
        /// <summary>
        /// cl and al are lists of strings that stay null unless a value is assigned.
        /// </summary>
        public List<string> cl { get; set; }
        public List<string> al { get; set; }
    }

    /// <summary>
    /// Entity to show in UI
    /// </summary>
    public class KioskWorkerDetail
    {
        /// <summary>
        /// This class has no SQLite attributes; it gathers a tag, its channel, both zones with
        /// their ids and access values, an image URL and a touch-free flag.
        /// </summary>
        public string Name { get; set; }
        public string ZoneFrom { get; set; }
        public string ZoneTo { get; set; }
        public string ZoneFromId { get; set; }
        public string ZoneToId { get; set; }
        public string Tag { get; set; }
        public string ChannelID { get; set; }
        public string ZoneFromAccess { get; set; }
        public string ZoneToAccess { get; set; }
        public bool IsTouchFreeMode { get; set; }
        public string ImageURL { get; set; }
        public string tt { get; set; }
    }
}
