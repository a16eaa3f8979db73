/*
 * First step of the chain: stops the heartbeat timer and sends the initial device heartbeat. It
 * reports success even when either call throws, so the chain always moves on to TenantDetailState.
 * WhiteListState restarts the timer when tag mapping completes.
 */
using System;
using System.Threading.Tasks;

namespace pridetro
{
    public class InitHeartBeatState : FetchAPIState
    {
        public InitHeartBeatState(APITracker apiTracker)
        {
            this.ApiTracker = apiTracker;
            this.FetchingAPIMessage = UIConstants.FetchingJobsiteInfo;
        }
        public InitHeartBeatState(FetchAPIState state) : this(state.ApiTracker)
        {
        }
        public override FetchAPIState GetNextState()
        {
            return new TenantDetailState(this);
        }

        public async override Task GetStateDetailsFromServer()
        {
            try
            {
                //stop heart beat timer from refreshing local db
                CrewScanController.getInstance().StopHeartBeatTimer();
                //call the init device heartbeat until 200 success
                await CrewScanController.getInstance().SendInitDeviceHeartBeat();
            }
            catch (Exception ex)
            {

            }

            // Sits outside the try, so the tracker is told to advance whether or not the heartbeat
            // calls succeeded.
            await setValidityOfState(true);
        }

        //encapsulation
        private async Task setValidityOfState(bool isSuccessful)
        {
            await ApiTracker.SetStateChangeEvent(this, isSuccessful);
        }
    }
}
