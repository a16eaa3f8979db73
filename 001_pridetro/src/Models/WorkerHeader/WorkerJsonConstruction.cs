/*
 * Builds the JSON payload for saving a worker. WorkerObject wraps one P made from the Worker plus
 * custom fields and zone access serialized to text. getJson then serializes it and patches the
 * text to drop or replace placeholder properties. The JsonIgnore members of P steer that patching.
 * tenant_id, entity_id and p are filled in a main-thread callback, so getJson must not run before
 * that callback finishes.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;
using Xamarin.Essentials;

namespace pridetro.Models.WorkerHeader
{
    public class P{
        /// <summary>
        /// validity_end, lastZone, lastseenTime and the two placeholder properties are not copied,
        /// so they serialize as null.
        /// </summary>
        public P(Worker worker,string fieldVal,string zoneAccess,bool ifTagChanged,bool ifCustomFieldPageVisited){
            this.title = worker.title;
            this.first_name =worker.first_name;
            this.middle_name = worker.middle_name;
            this.last_name = worker.last_name;
            this.dob = worker.dob;
            this.company = worker.company;
            this.company_history=worker.company_history;
            this.email=worker.email;
            this.phone1=worker.phone1;
            this.trade=worker.trade;
            this.phone2=worker.phone2;
            this.emergency_phone=worker.emergency_phone;
            this.zipcode=worker.zipcode;
            this.tags=worker.tags; 
            this.is_grouped=worker.is_grouped;
            this.validity_start=worker.validity_start;
            this.enable_auto_exit=worker.enable_auto_exit;
            this.mobile_availability=worker.mobile_availability;
            this.denied_entities=worker.denied_entities;
            this.last_seen_timestamps=worker.last_seen_timestamps;
            this.last_update_date=worker.last_update_date;
            this.id=worker.id;
            this.image =worker.image;
            this.allowed=worker.allowed;
            this.zones_allowed = zoneAccess;
            this.customfieldVal = fieldVal;
            this.ifTagChanged = ifTagChanged;
            this.ifCustomFieldPageVisited = ifCustomFieldPageVisited;
                }
         public string title { get; set; }
        public string first_name { get; set; }
        public string middle_name { get; set; }
        public string last_name { get; set; }
        public string dob { get; set; }
        public string company { get; set; }
        public string company_history { get; set; }
        public string trade { get; set; }
        public string email { get; set; }
        public string phone1 { get; set; }
        public string phone2 { get; set; }
        public string emergency_phone { get; set; }
        public string zipcode { get; set; }
        public string tags { get; set; }
        public string is_grouped { get; set; }
        public string validity_start { get; set; }
        public string validity_end { get; set; }
        public string enable_auto_exit { get; set; }
        public string mobile_availability { get; set; }
        public string denied_entities { get; set; }
        public string last_seen_timestamps { get; set; }
        public string lastZone { get; set; }
        public string lastseenTime { get; set; }
        public string last_update_date { get; set; }
        public string id { get; set; }
        public string image { get; set; }
        public int allowed { get; set; }
        /// <summary>
        /// Never assigned, so serialization emits the exact text "zoneobjecttype": null and
        /// "customfieldspecialobjecttype": null that getJson replaces; giving them a value or
        /// reordering them breaks the replacements.
        /// </summary>
        public string zoneobjecttype {get;set;}
        public string customfieldspecialobjecttype {get;set;}

        /// <summary>
        /// Excluded from the JSON; these values exist only to drive getJson's text patching.
        /// </summary>
        [JsonIgnore]
        public string zones_allowed {get;set;}

        [JsonIgnore]
        public string customfieldVal{get;set;}

        [JsonIgnore]
        public bool ifTagChanged { get; set; }

        [JsonIgnore]
        public bool ifCustomFieldPageVisited { get; set; }
    }
    public class M{
        public int v { get; set; }
        public string tenant_id { get; set; }
        public string entity_id {get;set;}
        public List<P> p { get; set; }
    }
    public class WorkerObject {
        public M m { get; set; }
        public WorkerObject(Worker worker,Dictionary<string,string> customFields, List<ZoneAccess> zoneAcess, bool ifTagchanged, bool ifCustomFieldPageVisited){
            m = new M();
            m.v = 1;
            // The task returned by InvokeOnMainThreadAsync is not awaited, and the lambda awaits
            // GetTenantDetails, so the constructor returns before tenant_id, entity_id and p are
            // set.
            MainThread.InvokeOnMainThreadAsync(async () =>
            {
                var tenantDetail = await new TenantDetailsDAO().GetTenantDetails();
                // Empty string when no tenant record or id is found.
                this.m.tenant_id = (tenantDetail==null||tenantDetail.id==null)?"":tenantDetail.id;
                m.entity_id = DataManager.getDataManager().currentJobSiteDetail.code;
                m.p = new List<P>();
                // Custom fields and zone access become text here, so P carries ready-made JSON
                // fragments that getJson splices in.
                m.p.Add(new P(worker,dictionaryToJson(customFields),ListToJson(zoneAcess),ifTagchanged,ifCustomFieldPageVisited));
            });
        }

        /// <summary>
        /// A null list serializes to the text "null".
        /// </summary>
        private string ListToJson(List<ZoneAccess> zoneAccess) {
          return JsonConvert.SerializeObject(zoneAccess);
        }

        public string getJson(){
            // Indented output, so the search strings below depend on its exact form: a colon
            // followed by one space, as in "zoneobjecttype": null.
            var jsonObject = (JObject)JToken.FromObject(this);
            string json= jsonObject.ToString();
            //to remove tags if not changed
            if(!m.p[0].ifTagChanged){
                string str = " \"tags\":"+UIConstants.space+UIConstants.quotes+m.p[0].tags+UIConstants.quotes+",";
                json = json.Replace(str,"");
            }
            //putting allowed zones if not null and zone section visited since the caller function will take care of string ifVisited
            if(m.p[0].zones_allowed!=null && m.p[0].ifCustomFieldPageVisited && m.p[0].customfieldVal!=null){
                json = json.Replace("\"zoneobjecttype\": null,","\"bulk_update_zones\":"+m.p[0].zones_allowed+",");
            }
            else if(m.p[0].zones_allowed!=null){
                 json= json.Replace("\"zoneobjecttype\": null,","\"bulk_update_zones\":"+m.p[0].zones_allowed);
            }
            else if(m.p[0].zones_allowed==null && !m.p[0].ifCustomFieldPageVisited){
                 json= json.Replace("\"zoneobjecttype\": null,","");
            }
            else{
                json= json.Replace("\"zoneobjecttype\": null","");
            }


             // The placeholder becomes the raw key/value text from dictionaryToJson, putting those
             // keys directly into p; for example, zones "[]" with custom text "a": "b" yields
             // "bulk_update_zones":[], then "a": "b".
             if(m.p[0].customfieldVal!=null && m.p[0].ifCustomFieldPageVisited){
                 json= json.Replace("\"customfieldspecialobjecttype\": null",m.p[0].customfieldVal);
            }
            else{
                 json= json.Replace("\"customfieldspecialobjecttype\": null","");
            }
            return json;
        }

        //method to parse dictionary into json
        private string dictionaryToJson(Dictionary<string, string> dict)
        {
            // Returns null for a null or empty dictionary; otherwise pairs come out in enumeration
            // order, without braces, separated by commas, with none after the last.
            string str = null;
            Array[] array = new Array[1];
            string val = "[]";
            int count = 1;
            if(dict!=null) {
                for (var i = 0; i < dict.Count - 1; i++)
                {
                    var key = dict.ElementAt(i).Key;
                    var value = dict.ElementAt(i).Value;
                    // Values containing a double quote go in unquoted, so they must already be
                    // valid JSON; others are wrapped in quotes, e.g. {a: x, b: "y"} gives "a":
                    // "x","b": "y".
                    if (!value.Contains("\""))
                    {
                        value = (!value.Equals(val))?string.Format("\"{0}\"", value):string.Format("\"{0}\"",array);
                    }
                    str += string.Format("\"{0}\": {1},", key, value);
                    count++;
                }
                // count starts at 1 and rises once per earlier pair, so it equals dict.Count for
                // any non-empty dictionary, and the last pair is written without a trailing comma.
                if (count == dict.Count)
                {
                    var key = dict.ElementAt(dict.Count - 1).Key;
                    var value = dict.ElementAt(dict.Count - 1).Value;
                    if (!value.Contains("\""))
                    {
                        value = (!value.Equals(val)?string.Format("\"{0}\"", value):string.Format("\"{0}\"",array));
                    }
                    str += string.Format("\"{0}\": {1}", key, value);
                }
            }
            return str;
        }
    }
}
