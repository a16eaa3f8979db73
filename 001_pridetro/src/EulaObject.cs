/*
 * Reads and builds the eula acceptance payload, where m holds v and a list p whose first entry
 * carries eula_accepted_date. The DateTime constructor builds an outgoing object with v set to 1,
 * ConstructEULAObject parses a reply, and getEulaAcceptedTime reads the date back.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Newtonsoft.Json;

namespace pridetro
{
    public class EulaObject
    {
        public M m { get; set; }

        /// <summary>
        /// Json.NET uses this public parameterless constructor, so parsed objects get m only from
        /// the JSON.
        /// </summary>
        public EulaObject() { }

        public EulaObject(DateTime dateTime)
        {
            P eula = new P();
            // Stored as the string form of the result of DateUtil.ConvertToUnixTimestamp.
            eula.eula_accepted_date = DateUtil.ConvertToUnixTimestamp(dateTime).ToString();
            m = new M();
            m.v = 1;
            m.p = new List<P>();
            m.p.Add(eula);
        }
      
        public class P
        {
            public string eula_accepted_date { get; set; }
        }

        public class M
        {
            public int v { get; set; }
            public List<P> p { get; set; }
        }

        /// <summary>
        /// Returns an empty string when m is null; only the first p entry is read.
        /// </summary>
        public string getEulaAcceptedTime()
        {
            string eulaAccepredTime = string.Empty;
            if (m != null && m.p[0] != null)
            {
                eulaAccepredTime = m.p[0].eula_accepted_date;
            }
            return eulaAccepredTime;
        }

        public static EulaObject ConstructEULAObject(string json, CancellationToken cToken)
        {
            EulaObject eulaObject = null;
            if (json != null)
            {
                try
                {
                    cToken.ThrowIfCancellationRequested();
                    eulaObject = JsonConvert.DeserializeObject<EulaObject>(json);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            cToken.ThrowIfCancellationRequested();
            return eulaObject;
        }
    }
}
