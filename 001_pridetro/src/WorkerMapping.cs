/*
 * Tells CsvHelper how Worker records map to CSV columns, giving each listed property its header.
 * Properties not mapped here, such as id or zones, have no column.
 */
using CsvHelper.Configuration;

namespace pridetro
{
    public sealed class WorkerMapping : ClassMap<Worker>
    {
        public WorkerMapping()
        {
            // The combined full_name fills the Name column, while the separate name parts also get
            // their own columns.
            Map(m => m.full_name).Name("Name");
            Map(m => m.totalTime).Name("Total Time spent on site (Hr)");
            Map(m => m.title).Name("Title");
            Map(m => m.first_name).Name("First Name");
            Map(m => m.middle_name).Name("Middle Name");
            Map(m => m.last_name).Name("Last Name");
            Map(m => m.dob).Name("DOB");
            Map(m => m.company_name).Name("Company Name");
            Map(m => m.trade).Name("Trade");
            Map(m => m.email).Name("Email");
            Map(m => m.phone1).Name("Mobile Phone");
            Map(m => m.phone2).Name("Home Phone");
            Map(m => m.emergency_phone).Name("Emergency Phone");
            Map(m => m.zipcode).Name("Zipcode");
            Map(m => m.validity_start).Name("Valid From");
            Map(m => m.validity_end).Name("Valid To");
            Map(m => m.enable_auto_exit).Name("Enable Auto Exit");
            Map(m => m.tags).Name("Tags");
            Map(m => m.lastZone).Name("Last Zone");
        }
    }
}
