/*
 * Fourth step of the fetch chain, run after WorkerState. It loads the asset list for the current
 * job site's code. On a non-null result it writes the job site's name, code, time zone, image and
 * features to the platform IUserDefaults store and reports success. A null list reports failure
 * and ends the chain; otherwise AttendanceState follows.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    public class AssetState : FetchAPIState
    {
        public AssetState(APITracker apiTracker)
        {
            this.ApiTracker = apiTracker;
            this.FetchingAPIMessage = UIConstants.fetchingAssets;
        }
        /// <summary>
        /// Copies the tracker from the previous state, so every step reports to the same
        /// APITracker.
        /// </summary>
        public AssetState(FetchAPIState state) : this(state.ApiTracker)
        {
        }

        public async override Task GetStateDetailsFromServer()
        {
            bool isSuccessful = false;
            JobSiteDetails jobSiteDetails = DataManager.getDataManager().currentJobSiteDetail;
            // Needs DataManager's current job site to be set, as its code selects which assets are
            // fetched.
            if (await App.CrewScanManager.GetAssetsListAsync(jobSiteDetails.code) != null)
            {
                DataManager.getDataManager().currentJobSiteDetail = jobSiteDetails;
                DependencyService.Get<IUserDefaults>().
                setJobSiteDetails(jobSiteDetails.name,
                                  jobSiteDetails.code,
                                  jobSiteDetails.timeZone,
                                  jobSiteDetails.image,
                                  jobSiteDetails.features);

                isSuccessful = true;
            }
            await setValidityOfState(isSuccessful);
        }

        public override FetchAPIState GetNextState()
        {
            return new AttendanceState(this);
        }
        //encapsulation
        private async Task setValidityOfState(bool isSuccessful)
        {
            await ApiTracker.SetStateChangeEvent(this, isSuccessful);
        }
    }
}
