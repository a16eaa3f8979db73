/*
 * SQLite row holding kiosk settings: user name, from and to zones with their ids, a device PIN and
 * a touch-free flag, keyed by a caller-set Id.
 */
using System;

namespace pridetro.Models
{
    public class KIOSKSettings
    {
        [SQLite.PrimaryKey]
        public int Id { get; set; }
        public string UserName { get; set; }
        public string ZoneFrom { get; set; }
        public string ZoneTo { get; set; }
        public string DevicePIN { get; set; }
        public Boolean IsTouchFreeMode { get; set; }
        public string ZoneFromId { get; set; }
        public string ZoneToId { get; set; }
    }
}
