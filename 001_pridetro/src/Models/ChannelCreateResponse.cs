/*
 * Response for channel creation. The constructors pre-create m and its list p, so a deserialized
 * or fresh response starts with non-null containers.
 */
using System.Collections.Generic;

namespace pridetro.Models
{
    public class ChannelCreateResponse
    {
        public ChannelCreateResponse_M m { get; set; }
        public ChannelCreateResponse()
        {
            this.m = new ChannelCreateResponse_M();
        }
    }

    public class ChannelCreateResponse_M
    {
        public List<ChannelCreateResponse_P> p { get; set; }
        public int v { get; set; }
        public ChannelCreateResponse_M()
        {
            this.p = new List<ChannelCreateResponse_P>();
        }
    }

    /// <summary>
    /// One result per entry, carrying an id, an index, a success flag and an error text.
    /// </summary>
    public class ChannelCreateResponse_P
    {
        public string id { get; set; }
        public int pindex { get; set; }
        public bool status { get; set; }
        public string error { get; set; }
    }
}
