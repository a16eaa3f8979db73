/*
 * Plain property classes for a full kiosk data response, nested as m → p → resources and channels.
 * The resources block holds person entries with their tags and zone access, plus a separate list
 * of zone definitions. None of the classes carry JsonProperty attributes, so a JSON mapper binds
 * each key by property name. Renaming a property therefore stops its key from being read.
 */
using System.Collections.Generic;
namespace pridetro.Models.Kiosk
{
    public class KioskAllInfoResponse
    {
        public KioskAllInfoResponse_M m { get; set; }
    }
    public class KioskAllInfoResponse_M
    {
        public int v { get; set; }
        public KioskAllInfoResponse_P p { get; set; }
    }
    public class KioskAllInfoResponse_P
    {
        public int cn { get; set; }
        public string n { get; set; }
        public KioskAllInfoResponseResources resources { get; set; }
        public List<KioskAllInfoResponseChannel> channels { get; set; }
    }
    public class KioskAllInfoResponseResources
    {
        /// <summary>
        /// Two distinct lists: person entries sit under resources, and zone definitions sit under
        /// zones.
        /// </summary>
        public List<KioskAllInfoResponseInnerResources> resources { get; set; }
        public List<KioskAllInfoResponseZone> zones { get; set; }
    }
    public class KioskAllInfoResponseInnerResources
    {
        public string type { get; set; }
        /// <summary>
        /// The zones here are this entry's access records (id, access, start_date), not zone
        /// definitions.
        /// </summary>
        public KioskAllInfoResponsePerson person { get; set; }
        public List<KioskAllInfoResponsePersonZone> zones { get; set; }
    }
    public class KioskAllInfoResponsePerson
    {
        public string id { get; set; }
        public string title { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string company { get; set; }
        public string rowid { get; set; }
        /// <summary>
        /// Dates, flags and history fields are kept as strings, so callers must convert them before
        /// comparing or computing.
        /// </summary>
        public string dob { get; set; }
        public string company_history { get; set; }
        public string badge_history { get; set; }
        public string trade { get; set; }
        public string zones_allowed { get; set; }
        public List<KioskAllInfoResponsePersonTag> tags { get; set; }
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
    }
    public class KioskAllInfoResponsePersonTag
    {
        public string id { get; set; }
        public string type { get; set; }
        /// <summary>
        /// validity_start and active_status are ints, unlike the string dates on the person, so a
        /// non-numeric JSON value for them fails to bind.
        /// </summary>
        public int validity_start { get; set; }
        public int active_status { get; set; }
    }
    public class KioskAllInfoResponsePersonZone
    {
        public string id { get; set; }
        public string access { get; set; }
        /// <summary>
        /// start_date is an int, unlike the person's string dates.
        /// </summary>
        public int start_date { get; set; }
    }
    public class KioskAllInfoResponseZone
    {
        /// <summary>
        /// Zone definitions are identified by rowid; there is no id property.
        /// </summary>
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
    /// Links a from zone to a to zone by id, name and description, with channel_id identifying the
    /// link.
    /// </summary>
    public class KioskAllInfoResponseChannel
    {
        public string type { get; set; }
        public string from_zoneid { get; set; }
        public string from_zone { get; set; }
        public string from_zone_description { get; set; }
        public string to_zoneid { get; set; }
        public string to_zone { get; set; }
        public string to_zone_description { get; set; }
        public string channel_id { get; set; }
    }
}
