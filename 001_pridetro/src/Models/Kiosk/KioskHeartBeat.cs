/*
 * Request and response shapes for a kiosk heartbeat. A new request comes fully formed with v = 1,
 * an empty e list and ut already set, so callers only add E entries.
 */
namespace pridetro.Models.Kiosk
{
    public class KioskHeartBeatRequest
    {
        public KioskHeartBeatRequest_M m { get; set; } = new KioskHeartBeatRequest_M();
    }
    public class KioskHeartBeatRequest_M
    {
        public int v { get; set; } = 1;
        public KioskHeartBeatRequest_P p { get; set; } = new KioskHeartBeatRequest_P();
        /// <summary>
        /// Evaluated when the M is constructed, so ut records creation time, not send time, in UTC
        /// seconds since Constants.epoch with fractions truncated.
        /// </summary>
        public int ut { get; set; } = (int)(System.DateTime.UtcNow - Constants.epoch).TotalSeconds;
    }
    public class KioskHeartBeatRequest_P
    {
        public System.Collections.Generic.List<KioskHeartBeatRequest_E> e { get; set; } = new System.Collections.Generic.List<KioskHeartBeatRequest_E>();
    }
    public class KioskHeartBeatRequest_E
    {
        public string vfw { get; set; }
        public int lt { get; set; }
        public int ft { get; set; }
        public string t { get; set; }
        public string st { get; set; }
        public string si { get; set; }
        public string sn { get; set; }
    }
    public class KioskHeartBeatResponse
    {
        public KioskHeartBeatResponse_M m { get; set; }
    }
    public class KioskHeartBeatResponse_M
    {
        public int v { get; set; }
        public KioskHeartBeatResponse_P p { get; set; }
    }
}
