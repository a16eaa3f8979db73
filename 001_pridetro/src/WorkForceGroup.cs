/*
 * List of Worker items that also carries a title set at construction.
 */
using System.Collections.Generic;

namespace pridetro
{
    public class WorkForceGroup:List<Worker>
    {
        public string Title { get; set; }
        public WorkForceGroup(string title)
        {
            Title = title;
        }
    }
}
