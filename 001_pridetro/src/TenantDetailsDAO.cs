using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    public class TenantDetailsDAO : BaseDAO
    {
        public override void AddDAOInDB(object values)
        {
            // Only an exact TenantDetails type is stored; a null value throws here.
            if (values.GetType() == typeof(TenantDetails))
            {
                addTenantDetails((TenantDetails)values);
            }
        }

        /// <summary>
        /// The table is cleared first so at most one tenant row exists, which GetTenantDetails
        /// relies on by taking the first row.
        /// </summary>
        private async void addTenantDetails(TenantDetails tenantDetails)
        {
            try
            {
                await DBHandler.Instance.GetDataBase().RunInTransactionAsync(connection =>
                {
                    connection.DeleteAll<TenantDetails>();
                    connection.InsertOrReplace(tenantDetails);
                });
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        /// <summary>
        /// Returns null when no tenant has been saved.
        /// </summary>
        public async Task<TenantDetails> GetTenantDetails()
        {
            return await DBHandler.Instance.GetDataBase().Table<TenantDetails>().FirstOrDefaultAsync();
        }
    }
}
