/*
 * Carries a list of ZoneAccess entries; it does not derive from EventArgs.
 */
using System.Collections.Generic;

namespace pridetro
{
    public class ZoneSelectedEventArgs
    {
        public List<ZoneAccess> zoneAccessDetails;
    }
}
