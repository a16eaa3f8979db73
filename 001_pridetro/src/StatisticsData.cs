/*
 * Holds one statistics entry for display: a title with either a count and a progress value, or a
 * company name. Each constructor sets only its own fields and leaves the rest at their defaults.
 */
using System;
using pridetro.Models;
using pridetro.Models.ZoneDetails;

namespace pridetro
{
    public class StatisticsData
    {
        public string Title { get; set; }
        public string Count { get; set; }
        public double Progress { get; set; }

        public string CompanyName { get; set; }

        public StatisticsData(string Title,string Count,double Progress)
        {
            this.Title = Title;
            this.Count = Count;
            this.Progress = Progress;
        }

        public StatisticsData(string Title, string CompanyName)
        {
            this.Title = Title;
            this.CompanyName = CompanyName;
        }
    }
}
