/*
 * Nested request shape: wrapper m holds a version v and a list of start date, end date and entity
 * id entries.
 */
using System.Collections.Generic;

namespace pridetro.Models
{
    public class AttendanceHeader
    {
        public M m { get; set; }
    }

    public class P
    {
        public string start_date { get; set; }
        public string end_date { get; set; }
        public string entity_id { get; set; }
    }

    public class M
    {
        public int v { get; set; }
        public List<P> p { get; set; }
    }


}
