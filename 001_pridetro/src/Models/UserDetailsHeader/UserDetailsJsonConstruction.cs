/*
 * Wraps one UserDetails into a v = 1 message whose list p holds a copy of its fields. The message
 * is then turned into indented JSON text.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace pridetro.Models.UserDetailsHeader
{
	public class P
	{
		/// <summary>
		/// Copies field by field; a new UserDetails field is sent only after it is added both here
		/// and as a property below.
		/// </summary>
		public P(UserDetails userDetails)
		{
			first_name = userDetails.first_name;
			middle_name = userDetails.middle_name;
			last_name = userDetails.last_name;
			email = userDetails.email; 
			phone = userDetails.phone;
			access_key = userDetails.access_key;
			login_id = userDetails.login_id;
			tenant_id = userDetails.tenant_id;
			role_id = userDetails.role_id;
			is_active = userDetails.is_active;
			id = userDetails.id;
			passcode = userDetails.passcode;
			image = userDetails.image;
			byod_support = userDetails.byod_support;
		}
		public string first_name { get; set; }
		public string middle_name { get; set; }
		public string last_name { get; set; }
		public string tenant_id { get; set; }
		public string access_key { get; set; }
		public string role_id { get; set; }
		public string email { get; set; }
		public string phone { get; set; }
		public string login_id { get; set; }
		public string is_active { get; set; }
		public string byod_support { get; set; }
		public string id { get; set; }
		public string passcode { get; set; }
		public string image { get; set; }

	}


	public class M
    {
		public int v{ get; set; }
        public List<P> p { get; set; }
	}


	public class UserDetailsObject{
        /// <summary>
        /// The list always holds exactly one entry.
        /// </summary>
        public UserDetailsObject(UserDetails userDetails){
			m = new M();
			m.v = 1;
            m.p = new List<P>();
            m.p.Add(new P(userDetails));

        }
        public M m { get; set; }
        public string getJson(){

			// JToken.ToString() writes indented JSON, unlike the compact
			// JsonConvert.SerializeObject output in TradeDetails.getJson.
			return ((JObject)JToken.FromObject(this)).ToString();
        }
    }
    
}
