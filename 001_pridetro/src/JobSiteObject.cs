/*
 * Maps a job site list reply: JobSite holds m, and m holds v and a list of JobSiteObject entries
 * read from the key P. constructJobSite deserializes the whole reply, returning null for null
 * input and rethrowing parse failures. doesContainValidJobList tells callers whether any job site
 * came back.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SQLite;

namespace pridetro
{
    public class JobSiteObject
    {
        [JsonProperty]
        public string name { get; set; }
        [JsonProperty]
        public string description { get; set; }

        [JsonProperty]
        public string code { get; set; }
        [JsonProperty]
        public string timezone { get; set; }
        [JsonProperty]
        public string longitude { get; set; }
        [JsonProperty]
        public string latitude { get; set; }
        [JsonProperty]
        public string imagemap_path { get; set; }

        [JsonProperty]
        public string ratelimit { get; set; }
        [JsonProperty]
        public string last_onsite { get; set; }
        [JsonProperty]
        public bool last_onsite_enable { get; set; }
        [JsonProperty]
        public string id { get; set; }
        [JsonProperty]
        public int special_access { get; set; }
        [JsonProperty]
        public string image { get; set; }
        [JsonProperty]
        public string badge_image { get; set; }
        [JsonProperty]
        public string features { get; set; }
    }

    /// <summary>
    /// Namespace-level M, distinct from the nested M types declared inside other classes of this
    /// namespace.
    /// </summary>
    public class M
    {
        public int v { get; set; }
        /// <summary>
        /// Serialized under "P"; on reading, Json.NET also accepts "p" through its case-insensitive
        /// name match.
        /// </summary>
        [JsonProperty("P")]
        public List<JobSiteObject> p { get; set; }
    }

    public class JobSite
    {
        public M m { get; set; }

        /// <summary>
        /// False when m or its list is null or the list is empty, so an empty array gives false.
        /// </summary>
        public bool doesContainValidJobList()
        {
            bool result = false;
            if(m != null && m.p != null && m.p.Count > 0)
            {
                result = true;
            }
            return result;
        }

        public static JobSite constructJobSite(string jobsitejson)
        {
            JobSite jobSite = null;
            if (jobsitejson != null)
            {
                try
                {
                    jobSite = JsonConvert.DeserializeObject<JobSite>(jobsitejson);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return jobSite;
        }
    }
}
