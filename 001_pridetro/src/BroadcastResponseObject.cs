/*
 * Maps a broadcast reply onto nested types: m carries v and a list p, and each entry has a status,
 * an error text, and total, valid and sent counts. ConstructBroadcastResponse deserializes the
 * whole JSON in one call, returns null for null input and rethrows parse failures.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;


namespace pridetro
{
    public class BroadcastResponseObject
    {
        public M m { get; set; }

        /// <summary>
        /// Counts reported for one broadcast.
        /// </summary>
        public class Message
        {
            public int total { get; set; }
            public int valid { get; set; }
            public int sent { get; set; }
        }

        public class P
        {
            public bool status { get; set; }
            public Message message { get; set; }
            public string error { get; set; }
        }

        public class M
        {
            public int v { get; set; }
            public List<P> p { get; set; }
        }

        public static BroadcastResponseObject ConstructBroadcastResponse(string json)
        {
            BroadcastResponseObject broadCastResponse = null;
            if (json != null)
            {
                try
                {
                    broadCastResponse = JsonConvert.DeserializeObject<BroadcastResponseObject>(json);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return broadCastResponse;
        }
    }
}
