using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    public class JobsiteDetailsDAO : BaseDAO
    {
        public override void AddDAOInDB(object values)
        {
            // Only an exact JobSite type is stored; a null value throws here.
            if (values.GetType() == typeof(JobSite))
            {
                addJobSiteDetails((JobSite)values);
            }
        }

        /// <summary>
        /// An invalid or null payload leaves the stored job sites untouched. Delete and insert share
        /// one transaction, so the DBO write and the controller's write of the same fetch cannot
        /// interleave into duplicate rows.
        /// </summary>
        public async Task addJobSiteDetails(JobSite jobSite)
        {
            try
            {
                if (jobSite != null && jobSite.doesContainValidJobList())
                {
                    List<JobSiteObject> jobSiteList = jobSite.m.p;
                    await DBHandler.Instance.GetDataBase().RunInTransactionAsync(connection =>
                    {
                        connection.DeleteAll<JobSiteObject>();
                        connection.InsertAll(jobSiteList, false);
                    });
                }
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        public async Task<List<JobSiteObject>> getJobSiteDetails()
        {
            return await DBHandler.Instance.GetDataBase().Table<JobSiteObject>().ToListAsync();
        }
    }
}
