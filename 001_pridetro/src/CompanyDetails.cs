/*
 * Reads company records from a server reply and sets how they are written to CSV.
 * ConstructCompanyDetails maps each element of the m.p array onto CompanyDetails, and
 * CompanyMapping gives CsvHelper the column headers for export.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;
using CsvHelper.Configuration;


namespace pridetro
{
    public class CompanyDetails
    {
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public long ATTRIBUTE_ID { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string code { get; set; }
        public string web_url { get; set; }

        // FOR CSV DOWNLOAD
        public string id { get; set; }

        public static List<CompanyDetails> ConstructCompanyDetails(string json, CancellationToken cToken)
        {
            List<CompanyDetails> detailArray = null;
            if (json != null)
            {
                try
                {
                    // Cancellation is checked once, before parsing, and a null json returns null
                    // without that check.
                    cToken.ThrowIfCancellationRequested();
                    List<JToken> tokenArray = (JObject.Parse(json)["m"]["p"].Children()).ToList();
                    detailArray = new List<CompanyDetails>();
                    foreach (JToken token in tokenArray)
                    {
                        CompanyDetails companyDetailObject = token.ToObject<CompanyDetails>();
                        detailArray.Add(companyDetailObject);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return detailArray;
        }
    }

    /// <summary>
    /// Columns follow the order of the Map calls; ATTRIBUTE_ID has no mapping, so the local key
    /// stays out of the CSV.
    /// </summary>
    public sealed class CompanyMapping : ClassMap<CompanyDetails>
    {
        public CompanyMapping()
        {
            Map(m => m.id).Name("Company ID");
            Map(m => m.name).Name("Company Name");
            Map(m => m.code).Name("Company Code");
            Map(m => m.description).Name("Description");
            Map(m => m.web_url).Name("Web URL");
        }
    }
}
