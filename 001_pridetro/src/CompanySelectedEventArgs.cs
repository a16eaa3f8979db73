/*
 * Event data naming a selected company by its name, ID and code.
 */
using System;

namespace pridetro
{
    public class CompanySelectedEventArgs:EventArgs
    {
        public string companyName;
        public string companyID;
        public string companyCode;
    }
}
