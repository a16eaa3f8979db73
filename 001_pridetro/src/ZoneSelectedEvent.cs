/*
 * Carries a selected zone's name and ID; it does not derive from EventArgs.
 */
namespace pridetro
{
    public class ZoneSelectedEvent
    {
        public string zoneName;
        public string zoneID;
    }
}
