using System.Collections.Generic;
using System.Threading.Tasks;

namespace pridetro
{
    /// <summary>
    /// Company list for the system page's company tab, read from the local company table (kept up
    /// to date by the refresh and by diff updates).
    /// </summary>
    public class CompanyViewModel : ViewModel
    {
        /// <summary>
        /// All stored companies in table order; an empty list when none is stored.
        /// </summary>
        public async Task<List<CompanyDetails>> GetAllCompany()
        {
            List<CompanyDetails> companies = await new CompanyDAO().getAllCompany();
            return companies ?? new List<CompanyDetails>();
        }
    }
}
