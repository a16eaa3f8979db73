/*
 * List of AttendanceDetails that also carries a name and an hours-spent string, both stored
 * exactly as given to the constructor.
 */
using System.Collections.Generic;


namespace pridetro
{
    public class ReportDetailGroup : List<AttendanceDetails>
    {
        public string Name { get; set; }
        public string HrsSpent { get; set; }
        public ReportDetailGroup(string name, string hours)
        {
            Name = name;
            HrsSpent = hours;
        }
    }
}
