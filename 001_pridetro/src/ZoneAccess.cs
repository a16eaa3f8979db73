/*
 * Two forms of one zone access entry: ZoneAccessModel names the zone by id as diffs send it, while
 * ZoneAccess names it by zone, as stored in Worker.zones.
 */
namespace pridetro
{
    public class ZoneAccess
    {
        public string zone { get; set; }
        public string access { get; set; }
        public long start_date { get; set; }
        public string end_date { get; set; }

    }
    public class ZoneAccessModel
    {
        public string id { get; set; }
        public string access { get; set; }
        public long start_date { get; set; }
        public string end_date { get; set; }
    }
}
