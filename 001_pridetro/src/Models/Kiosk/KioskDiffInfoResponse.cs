/*
 * Property classes for a kiosk diff response, parallel to the full response. They add v and pv
 * inside p, phone1 on persons and description on tags. They lack the zone definition list and the
 * channel list.
 */
using System.Collections.Generic;
namespace pridetro.Models.Kiosk
{
    public class KioskDiffInfoResponse
    {
        public KioskDiffInfoResponse_M m { get; set; }
    }
    public class KioskDiffInfoResponse_M
    {
        public int v { get; set; }
        public KioskDiffInfoResponse_P p { get; set; }
    }
    public class KioskDiffInfoResponse_P
    {
        /// <summary>
        /// p carries its own v and pv in addition to the outer m.v.
        /// </summary>
        public int v { get; set; }
        public int pv { get; set; }
        public int cn { get; set; }
        public string n { get; set; }
        public KioskDiffInfoResponse_Resources resources { get; set; }
    }
    public class KioskDiffInfoResponse_Resources
    {
        /// <summary>
        /// There is no zones list here; ZoneDetails.ParseZoneDetailsFromDiffInfo reads
        /// resources.zones straight from a JObject instead.
        /// </summary>
        public List<KioskDiffInfoResponse_InnerResources> resources { get; set; }
    }
    public class KioskDiffInfoResponse_InnerResources
    {
        public string type { get; set; }
        public KioskDiffInfoResponse_Person person { get; set; }
        public List<KioskDiffInfoResponse_Zones> zones { get; set; }
    }
    public class KioskDiffInfoResponse_Person
    {
        public string id { get; set; }
        public string title { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string phone1 { get; set; }
        public string company { get; set; }
        public string rowid { get; set; }
        public string trade { get; set; }
        public List<KioskDiffInfoResponse_Tags> tags { get; set; }
    }
    public class KioskDiffInfoResponse_Zones
    {
        public string id { get; set; }
        public string access { get; set; }
        public int start_date { get; set; }
    }
    public class KioskDiffInfoResponse_Tags
    {
        public string id { get; set; }
        public string type { get; set; }
        public string description { get; set; }
        /// <summary>
        /// validity_start and active_status are ints, so non-numeric JSON values fail to bind.
        /// </summary>
        public int validity_start { get; set; }
        public int active_status { get; set; }
    }
}
