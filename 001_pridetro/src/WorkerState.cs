/*
 * Third step: fetches workers for the current job site's code. When a list comes back, it writes
 * the job site details back to DataManager and the IUserDefaults store and stamps the worker-list
 * refresh time; AssetState follows. Any exception, including one from reading the job site, is
 * swallowed and reported as failure, which ends the chain.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    public class WorkerState : FetchAPIState
    {
        public WorkerState(APITracker apiTracker)
        {
            this.ApiTracker = apiTracker;
            this.FetchingAPIMessage = UIConstants.fetchingWorkers;
        }
        public WorkerState(FetchAPIState state) : this(state.ApiTracker)
        {
        }

        public async override Task GetStateDetailsFromServer()
        {
            bool isSuccessful = false;
            try
            {
                JobSiteDetails jobSiteDetails = DataManager.getDataManager().currentJobSiteDetail;
                if (await App.CrewScanManager.GetWorkersListAsync(jobSiteDetails.code) != null)
                {
                    // Stores back the same object read above, the one whose code was used for the
                    // request.
                    DataManager.getDataManager().currentJobSiteDetail = jobSiteDetails;
                    DependencyService.Get<IUserDefaults>().
                    setJobSiteDetails(jobSiteDetails.name,
                                      jobSiteDetails.code,
                                      jobSiteDetails.timeZone,
                    jobSiteDetails.image,
                    jobSiteDetails.features);
                    //set last refresh time
                    DependencyService.Get<IUserDefaults>().setWorkerListLastRefreshedTime(DateTime.Now);
                    isSuccessful = true;
                }
            }

            catch (Exception ex)
            {
            }
            // Reporting stays outside the try, so a thrown fetch still reaches the tracker as a
            // failure.
            await setValidityOfState(isSuccessful);
        }

        public override FetchAPIState GetNextState()
        {
            return new AssetState(this);
        }

        //encapsulation
        private async System.Threading.Tasks.Task setValidityOfState(bool isSuccessful)
        {
            await ApiTracker.SetStateChangeEvent(this, isSuccessful);
        }
    }
}
