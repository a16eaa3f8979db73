/*
 * Builds the outgoing broadcast text request. ConstructBroadcastMessage fills one P with the
 * target and content and adds any optional person, company and trade IDs. It wraps that P in an M
 * with v set to 1 and the job site code taken from DataManager. getJson then serializes the object
 * and strips the optional IDs that were left null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;

namespace pridetro
{
    public class BroadcastTextMessage
    {
        public class P
        {
            public string broadcast_to { get; set; }
            public string broadcast_content { get; set; }
            public string person_id { get; set; }
            public string company_id { get; set; }
            public string trade_id { get; set; }
        }

        public class M
        {
            public int v { get; set; }
            public string entity_id { get; set; }
            public List<P> p { get; set; }
        }

        /// <summary>
        /// Working copies filled during construction; because they are private, Json.NET skips them
        /// and only the public m is written.
        /// </summary>
        private BroadcastTextMessage.M mObject;
        private BroadcastTextMessage.P pObject;

        #region  Getters and Setters

        public M m { get; set; }

        #endregion

        /// <summary>
        /// Private, so instances come only from ConstructBroadcastMessage, which sets m.
        /// </summary>
        private BroadcastTextMessage()
        {
            this.mObject = new M();
            this.pObject = new P();
            this.mObject.p = new List<P>();
        }
      
        public static BroadcastTextMessage ConstructBroadcastMessage(string broadcastTo, string content, 
                                                                     string personID = null, string companyID = null,
                                                                     string tradeID = null)
        {
            BroadcastTextMessage broadCastObject = new BroadcastTextMessage();
            broadCastObject.pObject.broadcast_to = broadcastTo;
            broadCastObject.pObject.broadcast_content = content;
            if (personID != null)
            {
                broadCastObject.pObject.person_id = personID;
            }
            if (companyID != null)
            {
                broadCastObject.pObject.company_id = companyID;
            }
            if (tradeID != null)
            {
                broadCastObject.pObject.trade_id = tradeID;
            }

            broadCastObject.mObject.v = 1;
            broadCastObject.mObject.entity_id = DataManager.getDataManager().currentJobSiteDetail.code;
            broadCastObject.mObject.p.Add(broadCastObject.pObject);
            broadCastObject.m = broadCastObject.mObject;
            return broadCastObject;
        }

        public string getJson()
        {
            JObject jsonObject = (JObject)JToken.FromObject(this);
            var json = jsonObject.ToString();
            // The text removal relies on the indented layout of JObject.ToString and on the order
            // of P's properties. person_id and company_id are each followed by a comma, and
            // trade_id is last, so the comma before it is dropped instead, keeping the JSON valid.
            // Reordering P's properties would break this.
            json = json.Replace("\"person_id\": null,", "")
                .Replace("\"company_id\": null,", "");
            json = Regex.Replace(json, ",\\s*\"trade_id\": null", "");
            return json;
        }
    }
}
