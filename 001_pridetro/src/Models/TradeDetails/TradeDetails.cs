/*
 * Models the trade list as m holding version v and a list p of trade entries.
 * constructTradeDetails parses it from JSON with cancellation checks around the parse. A single
 * trade can also be wrapped into the same shape and written back with getJson.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Newtonsoft.Json;

namespace pridetro.Models.TradeDetails
{
    //json is of this format
  //{
  //  "m": {
  //    "v": 1,
  //    "P": [
  //      {
  //        "name": "FLW",
  //        "description": null,
  //        "id": "T1.RV.worker_trade.0001"
  //      },
  //      {
  //        "name": "Forklifting",
  //        "description": null,
  //        "id": "T1.RV.worker_trade.0002"
  //      },
  //      {
  //        "name": "Hybrid Work Platforms",
  //        "description": null,
  //        "id": "T1.RV.worker_trade.0003"
  //      }
  //    ]
  //  }
  //}

    public class TradeDetailObject {

        public string name { get; set; }
        public string description { get; set; }
        public string id { get; set; }
    }

    public class M {
        public int v { get; set; }
        /// <summary>
        /// The sample uses key "P"; Json.NET matches property names case-insensitively when
        /// deserializing, so it binds here, but getJson writes it back as lowercase "p".
        /// </summary>
        public List<TradeDetailObject> p { get; set; }
    }

    public class TradeDetails{

        public M m { get; set; }

        /// <summary>
        /// False for a null m, a null list or an empty list; true once at least one trade is
        /// present.
        /// </summary>
        public bool doesContainValidTradeList() {
            bool doesContain = false;
            if (m != null && m.p != null && m.p.Count > 0)
            {
                doesContain = true;
            }
            
            return doesContain;
        }


        /// <summary>
        /// Tells Json.NET to use the parameterless constructor rather than the single-trade one.
        /// </summary>
        [JsonConstructor]
        public TradeDetails()
        {

        }
        /// <summary>
        /// Builds a v = 1 message holding exactly one trade.
        /// </summary>
        public TradeDetails(TradeDetailObject trade){
            m = new M();
            m.v = 1;
            m.p = new List<TradeDetailObject>();
            m.p.Add(trade);
        }

        public string getJson(){
            return JsonConvert.SerializeObject(this);
        }


        /// <summary>
        /// Returns null for null input without parsing; a cancelled token throws
        /// OperationCanceledException before or after parsing, and Json.NET parse errors reach the
        /// caller.
        /// </summary>
        public static TradeDetails constructTradeDetails(string tradedetailsjson,CancellationToken cToken){
            TradeDetails tradeDetails = null;
            if(tradedetailsjson!=null) {
                try {
                    cToken.ThrowIfCancellationRequested();
                    tradeDetails = JsonConvert.DeserializeObject<TradeDetails>(tradedetailsjson);
                }catch(Exception e) {
                    throw e;
                }
            }
            cToken.ThrowIfCancellationRequested();
            return tradeDetails;
        }
    }
}
