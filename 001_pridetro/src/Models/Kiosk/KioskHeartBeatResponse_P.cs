/*
 * Carries the five fields of a heartbeat reply, the same ones the KioskHeartBeatData table stores
 * with a generated key.
 */
namespace pridetro.Models.Kiosk
{
    public class KioskHeartBeatResponse_P
    {
        public string wlh { get; set; }
        public long headCount { get; set; }
        public long headCountTS { get; set; }
        public int infoHash { get; set; }
        public string configHash { get; set; }
    }
}
