/*
 * Holds a job site's display details and decides once, in the constructor, whether broadcast text
 * is available.
 */
using System;
using Newtonsoft.Json;
using SQLite;

namespace pridetro
{
    public class JobSiteDetails
    {
        public JobSiteDetails(string code, string name, string timeZone,
                              string image, string features)
        {
            this.name = name;
            this.code = code;
            this.timeZone = timeZone;
            this.image = image;
            this.features = features;
            // True only when features contains Constants.broadcastFeature as a substring; the
            // private setter means later changes to features do not update it.
            this.isBroadcastTextFeatureAvailable = (!string.IsNullOrEmpty(features) && features.Contains(Constants.broadcastFeature));
        }

        public string name { get; set; }
        public string timeZone { get; set; }
        public string code { get; set; }
        public string image { get; set; }
        public string features { get; set; }
        public bool isBroadcastTextFeatureAvailable { get; private set; }
    }
}
