/*
 * Nests a response as m, then p, whose only field is the string wlh; nothing here is initialized,
 * so each level stays null unless set.
 */
using Newtonsoft.Json;

namespace pridetro.Models.Kiosk
{
    public class KioskSubmitResponse
    {
        public KioskSubmitResponse_M m { get; set; }
    }

    public class KioskSubmitResponse_M
    {
        public int v { get; set; }
        public KioskSubmitResponse_P p { get; set; }
    }

    public class KioskSubmitResponse_P
    {
        public string wlh { get; set; }
    }
}
