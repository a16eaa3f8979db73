/*
 * Parses zone lists in two ways. ConstructZoneDetails deserializes a whole m/P message into
 * ZoneDetailObject entries. ParseZoneDetailsFromDiffInfo reads m.p.resources.zones from an already
 * parsed JObject and splits the entries by operation code into delete and update lists.
 * ZoneDetailObject is also a SQLite row keyed by id, so the diff path copies rowid into id.
 */
using System;
using Newtonsoft.Json;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace pridetro.Models.ZoneDetails
{
    public class ZoneDetails
    {
        /* json response format
         * there are probably more properties to be added to it
         * {
            "m": {
                "v": 2,
                "P": [
                {
                    "name": "LLLLLLLL",
                    "parent": null,
                    "description": "",
                    "default": "true",
                    "status": "1",
                    "violations": "0",
                    "auto_exit_duration": "0",
                    "auto_exit_destination": "0",
                    "id": "T.RV.zone.0046"
                },
                {
                    "name": "12345678909876543212",
                    "parent": null,
                    "description": "",
                    "default": "true",
                    "status": "1",
                    "violations": "0",
                    "auto_exit_duration": "0",
                    "auto_exit_destination": "0",
                    "id": "T.RV.zone.0024"
                }]
            }
        }*/

        public M m { get; set; }

        /// <summary>
        /// Same rule as the trade list: true only when at least one zone is present.
        /// </summary>
        public bool doesContainValidZoneList() {
            bool doesContain = false;
            if(m!=null && m.p!=null && m.p.Count>0) {
                doesContain = true;
            }
            return doesContain;
        }

        /// <summary>
        /// Returns null for null input without parsing; cancellation is checked before and after,
        /// and parse errors reach the caller.
        /// </summary>
        public static ZoneDetails ConstructZoneDetails(string json,CancellationToken cToken) {
            ZoneDetails zoneDetails = null;
            if(json!=null) {
                try {
                    cToken.ThrowIfCancellationRequested();
                    zoneDetails = JsonConvert.DeserializeObject<ZoneDetails>(json);
                }catch(Exception e) {
                    throw e;
                }
            }
            cToken.ThrowIfCancellationRequested();
            return zoneDetails;
        }

        public static UpdateDeleteLists<ZoneDetailObject> ParseZoneDetailsFromDiffInfo(JObject stringAsJObject,CancellationToken cToken) {
            cToken.ThrowIfCancellationRequested();
            // Only the zones step uses ?., so a missing m, p or resources throws
            // NullReferenceException, while a missing zones key gives null.
            var resources = stringAsJObject["m"]["p"]["resources"]["zones"]?.Children().ToList();
            UpdateDeleteLists<ZoneDetailObject> obj = null;
            if (resources != null)
            {
                cToken.ThrowIfCancellationRequested();
                obj = new UpdateDeleteLists<ZoneDetailObject>();
                List<ZoneDetailObject> zonesCollection = resources?.Select(z => z.ToObject<ZoneDetailObject>()).ToList();
                // Copies rowid into id, the SQLite primary key, so diff entries are keyed by their
                // rowid; entries without rowid get a null id.
                zonesCollection = zonesCollection?.Select(zone => { zone.id = zone.rowid; return zone; }).ToList();
                if (zonesCollection != null)
                {
                    if (obj.listToDelete == null)
                    {
                        obj.listToDelete = new List<ZoneDetailObject>();
                    }
                    // Operation "d" goes to delete, and "a" or "r" to update; e.g. operations a,
                    // d, x give one update and one delete, with x in neither list, and an entry
                    // with no operation throws from Equals.
                    obj.listToDelete = zonesCollection?.Where(zone => zone.operation.Equals("d"))?.ToList<ZoneDetailObject>();
                    if (obj.listToUpdate == null)
                    {
                        obj.listToUpdate = new List<ZoneDetailObject>();
                    }

                    obj.listToUpdate = zonesCollection?.Where(zone => zone.operation.Equals("a") || zone.operation.Equals("r")).ToList();
                }
                cToken.ThrowIfCancellationRequested();
            }
            // Null when zones is absent; otherwise both lists are set, possibly empty.
            return obj;
        }
    }

    public class ZoneDetailObject
    {
        public string name { get; set; }
        public string parent { get; set; }
        public string description { get; set; }
        public string @default { get; set; }
        public string status { get; set; }
        public string violations { get; set; }
        public string auto_exit_duration { get; set; }
        public string auto_exit_destination { get; set; }
        /// <summary>
        /// SQLite primary key; the diff path fills it from rowid.
        /// </summary>
        [SQLite.PrimaryKey]
        public string id { get; set; }
        public string operation { get; set; }
        public string rowid { get; set; }
    }

    public class M
    {
        public int v { get; set; }

        /// <summary>
        /// Maps the uppercase "P" key, and serialization also writes "P", unlike TradeDetails,
        /// which writes "p".
        /// </summary>
        [JsonProperty("P")]
        public List<ZoneDetailObject> p { get; set; }
    }
}
