using System.Collections.Generic;
using Newtonsoft.Json;

namespace pridetro.Models.CompanyHeader
{
    /// <summary>
    /// Request body for adding or editing a company: a version-1 message wrapping exactly one
    /// company. The local ATTRIBUTE_ID is not sent.
    /// </summary>
    public class CompanyObject
    {
        public CompanyObject(CompanyDetails company)
        {
            m = new M();
            m.v = 1;
            m.p = new List<P>();
            m.p.Add(new P(company));
        }

        public M m { get; set; }

        public string getJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Nested so that this M and P do not clash with the other request headers' M and P.
        /// </summary>
        public class P
        {
            public P(CompanyDetails company)
            {
                name = company.name;
                description = company.description;
                code = company.code;
                web_url = company.web_url;
                id = company.id;
            }

            public string name { get; set; }
            public string description { get; set; }
            public string code { get; set; }
            public string web_url { get; set; }
            public string id { get; set; }
        }

        public class M
        {
            public int v { get; set; }
            public List<P> p { get; set; }
        }
    }
}
