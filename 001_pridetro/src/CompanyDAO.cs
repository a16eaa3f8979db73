using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    public class CompanyDAO : BaseDAO
    {
        public override void AddDAOInDB(object values)
        {
            // Only an exact List<CompanyDetails> type is stored; a null value throws here.
            if (values.GetType() == typeof(List<CompanyDetails>))
            {
                addCompanyList((List<CompanyDetails>)values);
            }
        }

        /// <summary>
        /// Replaces the stored companies with the list; a null list leaves them untouched and an
        /// empty one clears them. Delete and insert share one transaction, so the DBO write and the
        /// controller's write of the same fetch cannot interleave into duplicate rows.
        /// </summary>
        public async Task addCompanyList(List<CompanyDetails> companyList)
        {
            try
            {
                if (companyList != null)
                {
                    await DBHandler.Instance.GetDataBase().RunInTransactionAsync(connection =>
                    {
                        connection.DeleteAll<CompanyDetails>();
                        connection.InsertAll(companyList, false);
                    });
                }
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        /// <summary>
        /// Insert failures are only logged.
        /// </summary>
        public async Task addCompany(CompanyDetails company)
        {
            try
            {
                await DBHandler.Instance.GetDataBase().InsertAsync(company);
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        /// <summary>
        /// The row is found by the server id, because the local ATTRIBUTE_ID of the caller's copy
        /// is stale once the list has been replaced; a company not stored yet is inserted.
        /// </summary>
        public async Task updateCompany(CompanyDetails company)
        {
            try
            {
                CompanyDetails storedCompany = await DBHandler.Instance.GetDataBase().Table<CompanyDetails>().Where(x => x.id == company.id).FirstOrDefaultAsync();
                if (storedCompany != null)
                {
                    company.ATTRIBUTE_ID = storedCompany.ATTRIBUTE_ID;
                    await DBHandler.Instance.GetDataBase().UpdateAsync(company);
                }
                else
                {
                    await DBHandler.Instance.GetDataBase().InsertAsync(company);
                }
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        public async Task<List<CompanyDetails>> getAllCompany()
        {
            return await DBHandler.Instance.GetDataBase().Table<CompanyDetails>().ToListAsync();
        }

        /// <summary>
        /// Returns null when no stored company has the id.
        /// </summary>
        public async Task<string> getCompanyNameByID(string id)
        {
            CompanyDetails company = await DBHandler.Instance.GetDataBase().Table<CompanyDetails>().Where(x => x.id == id).FirstOrDefaultAsync();
            return company?.name;
        }

        public async void deleteAllCompanyDetails()
        {
            await DBHandler.Instance.GetDataBase().DeleteAllAsync<CompanyDetails>();
        }
    }
}
