/*
 * Request body for creating channels under a job site. The constructors pre-create m and its list
 * p, so a fresh request never has null containers. Each channel entry starts with
 * logical_device_id "barrier_reader" and an empty validity_end.
 */
using System.Collections.Generic;

namespace pridetro.Models
{
    public class ChannelCreateRequest
    {
        public ChannelCreateRequest_M m { get; set; }
        public ChannelCreateRequest()
        {
            this.m = new ChannelCreateRequest_M();
        }
    }
    public class ChannelCreateRequest_M
    {
        public List<ChannelCreateRequest_P> p { get; set; }
        public string jobsite_id { get; set; }
        public int v { get; set; }
        public ChannelCreateRequest_M()
        {
            this.p = new List<ChannelCreateRequest_P>();
        }
    }

    public class ChannelCreateRequest_P
    {
        public string channel_id { get; set; }
        public string zone_from { get; set; }
        public string zone_to { get; set; }
        public string logical_device_id { get; set; }
        public int validity_start { get; set; }
        public string validity_end { get; set; }
        public string device_id { get; set; }

        public ChannelCreateRequest_P()
        {
            // validity_end is a string defaulting to empty, while validity_start is an int.
            this.logical_device_id = "barrier_reader";
            this.validity_end = string.Empty;
        }
    }
}
