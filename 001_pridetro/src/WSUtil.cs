/*
 * Models the JSON exchanged with a web service whose payloads wrap their data in an "m" object
 * holding a "p" array, and rows kept in SQLite. The static factory methods parse a response
 * string: StatusResponse, TenantDetails and UserDetails return the first element of "p", while
 * TextMeDetailResponseObject returns the whole envelope. TextMeDetails works the other way,
 * building a request and turning it into JSON with getJson. Each factory returns null for null
 * input; parse failures are rethrown, except in CreateUserDetails, which swallows them and returns
 * null.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;

using Xamarin.Forms;
using Newtonsoft.Json.Linq;

namespace pridetro
{
    public class StatusResponse
    {
        public bool status { get; set; }
		public string id { get; set; }
		public string error { get; set; }
		public int pindex { get; set; }
        public string img { get; set; }


        // Create StatusResponse object from JSON string
        // Parse received JSON string and return new StatusResponse object
        public static StatusResponse ConstructStatusResponse(string json, System.Threading.CancellationToken cToken = new System.Threading.CancellationToken())
        {
            StatusResponse statusResponse = null;
            if (json != null)
            {
                try
                {
                    // The token is checked before and after the parse, so a cancelled caller gets
                    // an OperationCanceledException rather than a result; the default token never
                    // cancels.
                    cToken.ThrowIfCancellationRequested();
                    // Converts every child of m.p and keeps the first, so an empty "p" makes First
                    // throw, and a missing "m" or "p" fails on the indexer; both are rethrown by
                    // the catch.
                    statusResponse = JObject.Parse(json)["m"]["p"].Children().ToList().Select(statustoken => statustoken.ToObject<StatusResponse>()).ToList().First();
                    cToken.ThrowIfCancellationRequested();

                }
                catch(Exception e)
                {
                    throw e;
                }
            }
            return statusResponse;
        }
    }

    public class Tag
    {
        /// <summary>
        /// Maps the JSON key "id" to TagID; the other properties are matched by their own names.
        /// </summary>
        [JsonProperty("id")]
		public string TagID { get; set; }
		public string WorkerID { get; set; }
        public List<string> Channels { get; set; }

    }

    public class TagsUpdate
    {
        public string TagID { get; set; }
        public string Status { get; set; }
    }

    public class TenantDetailObject
    {
        /// <summary>
        /// "m" is the envelope, with "v" as a version number and "p" as the list of tenants.
        /// </summary>
        [JsonProperty("m")]
        public TenantDetailInJson tenantDetailInJsonFormat { get; set; }

        public class TenantDetailInJson
        {
            [JsonProperty("v")]
            public int version { get; set; }

            [JsonProperty("p")]
            public List<TenantDetails> tenantList { get; set; }
        }
    }



    public class TenantDetails
    {
        /// <summary>
        /// id is the primary key of the SQLite table built from this class.
        /// </summary>
        [SQLite.PrimaryKey]
        public string id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string authorized_name { get; set; }
        public string subscription_status { get; set; }
        public string image { get; set; }
        public string user_account_limit { get; set; }

        public static TenantDetails CreateTenantDetails(string tenantJson)
        {
            TenantDetails tenantDetails = null;
            if (tenantJson != null)
            {
                try
                {
                    TenantDetailObject tenantDetailjson = JsonConvert.DeserializeObject<TenantDetailObject>(tenantJson);
                    // Every level is checked, so a payload with no "m", no "p" or an empty list
                    // returns null instead of throwing.
                    if (tenantDetailjson != null && tenantDetailjson.tenantDetailInJsonFormat != null && tenantDetailjson.tenantDetailInJsonFormat.tenantList != null && tenantDetailjson.tenantDetailInJsonFormat.tenantList.Count > 0)
                    {
                        tenantDetails = tenantDetailjson.tenantDetailInJsonFormat.tenantList.First();
                    }
                }
                catch(Exception e)
                {
                    throw e;
                }
            }
            return tenantDetails;
        }
    }


    /// <summary>
    /// Unlike StatusResponse, this keeps the whole envelope, so callers can read every entry of "p"
    /// with its own status, error and pindex.
    /// </summary>
    public class TextMeDetailResponseObject
    {
        public M m { get; set; }


        public class M
        {
            public int v { get; set; }
            public List<P> p { get; set; }
        }

        public class P
        {
            public bool status { get; set; }
            public string id { get; set; }
            public string error { get; set; }
            public int pindex { get; set; }
        }

        public static TextMeDetailResponseObject ConstructTextMeDetailResponse(string json)
        {
            TextMeDetailResponseObject statusResponse = null;
            if (json != null)
            {
                try
                {
                    statusResponse = JsonConvert.DeserializeObject<TextMeDetailResponseObject>(json);
                }
                catch(Exception e)
                {
                    throw e;
                }
            }
            return statusResponse;
        }
    }

    public class TextMeDetails
    {
        public M m { get; set; }

        /// <summary>
        /// m and an empty p are created up front, so callers can add entries to m.p straight away.
        /// </summary>
        public TextMeDetails()
        {
            m = new M();
            m.p = new List<P>();
        }

        public string getJson()
        {
            // JToken.FromObject takes the property names as written, so the keys come out as
            // textme_type, entity_id and so on.
            string strJson = ((JObject)JToken.FromObject(this)).ToString();
            // Removes the literal text "end_date": 0 so an unset end date is left out of the
            // request; this relies on JObject.ToString() indented spacing and removes the
            // separating comma with it.
            return strJson.Replace("\"end_date\": 0,", "");
        }


        public class P
        {
            public string textme_type { get; set; }
            public string textme_id { get; set; }
            public int start_date { get; set; }
            /// <summary>
            /// Because tz follows end_date, its serialised line ends in a comma; an end_date of 0
            /// is therefore removed by getJson, while a value such as 5 is kept.
            /// </summary>
            public int end_date { get; set; }
            public string tz { get; set; }
        }

        public class M
        {
            public int v { get; set; }
            public string entity_id { get; set; }
            public List<P> p { get; set; }
        }
    }

    public class UserDetails
    {
        /// <summary>
        /// login_id is both the primary key and required, so a row cannot be stored without it.
        /// </summary>
        [SQLite.PrimaryKey]
        [SQLite.NotNull]
        public string login_id { get; set; }
        public string first_name { get; set; }
        public string middle_name { get; set; }
        public string last_name { get; set; }
        public string tenant_id { get; set; }
        public string access_key { get; set; }
        public string role_id { get; set; }
        public string is_active { get; set; }
        public string byod_support { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string start_date { get; set; }
        public string end_date { get; set; }
        public string id { get; set; }
        public string passcode { get; set; }
        public string image { get; set; }

        /// <summary>
        /// Null input or a parse failure gives null; an empty "p" list makes First throw, and that
        /// is not caught here.
        /// </summary>
        public static UserDetails ConstructUserDetails(string json)
        {
            List<UserDetails> users = null;
            if ((users = CreateUserDetails(json)) == null) { return null; }
            return users.First();
        }

        private static List<UserDetails> CreateUserDetails(string json)
        {
            List<UserDetails> users = null;
            if (json != null)
            {
                try
                {
                    // Each element of m.p becomes a UserDetails, with keys matched to property
                    // names; a key missing from the JSON leaves its property null.
                    users = JObject.Parse(json)["m"]["p"].Children().ToList().Select(userdetailToken => userdetailToken.ToObject<UserDetails>()).ToList();
                }
                catch (Exception)
                {
                }
            }
            return users;
        }
    }
}
