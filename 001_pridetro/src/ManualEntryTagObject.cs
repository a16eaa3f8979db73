/*
 * Builds a manual tag entry request: the constructor sets v to 1 and the job site code, and each
 * addTagProperties call appends one more entry to m.p.
 */
using System;
using System.Collections.Generic;

namespace pridetro
{
    public class ManualEntryTagObject
    {
        public M m { get; set; }

        public ManualEntryTagObject()
        {
            m = new M();
            m.v = 1;
            if (DataManager.getDataManager().currentJobSiteDetail != null)
                m.entity_id = DataManager.getDataManager().currentJobSiteDetail.code;
            m.p = new List<P>();
        }

        public class P
        {
            public string manualentry_type { get; set; }
            public string tag_id { get; set; }
            public string zone { get; set; }
            public string entry_date { get; set; }
        }

        public class M
        {
            public int v { get; set; }
            public string entity_id { get; set; }
            public List<P> p { get; set; }
        }

        public void addTagProperties(string tagID, string zoneID, DateTime date)
        {
            P P = new P();
            P.manualentry_type = Constants.tag;
            // Tag IDs are sent upper-cased, so "ab12" becomes "AB12"; a null tagID throws here.
            P.tag_id = tagID.ToUpper();
            P.zone = zoneID;
            // The date goes out as the string form of the result of
            // DateUtil.ConvertToUnixTimestamp.
            P.entry_date = DateUtil.ConvertToUnixTimestamp(date).ToString();
            m.p.Add(P);
        }
    }
}
