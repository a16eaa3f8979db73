/*
 * Fifth step: requests today's attendance. When a list comes back, it stores today's date as the
 * date attendance was obtained and the current time as the last refresh. It reports success either
 * way, so this step cannot stop the chain; CompanyState follows.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
     public class AttendanceState : FetchAPIState
    {
        public AttendanceState(APITracker apiTracker)
        {
            this.ApiTracker = apiTracker;
            this.FetchingAPIMessage = UIConstants.fetchingAttendance;
        }
        public AttendanceState(FetchAPIState state) : this(state.ApiTracker)
        {
        }
        public async override Task GetStateDetailsFromServer()
        {
            // DateTime.Today has no time part, so the same date goes to both the request and the
            // stored obtained date.
            DateTime tempDate = DateTime.Today;
            List<AttendanceDetails> attendanceDetails = await App.CrewScanManager.GetAttendanceAsync(tempDate);
            if (attendanceDetails != null)
            {
                int count = attendanceDetails.Count;
                DependencyService.Get<IUserDefaults>().setAttendanceObtainedDate(tempDate);
                //set last refresh time
                DependencyService.Get<IUserDefaults>().setLastRefreshedTime(DateTime.Now);
            }
            // Success is passed regardless of attendanceDetails, so a null list still advances to
            // CompanyState.
            await setValidityOfState(true);
        }
        public override FetchAPIState GetNextState()
        {
            return new CompanyState(this);
        }

        //encapsulation
        private async Task setValidityOfState(bool isSuccessful)
        {
            await ApiTracker.SetStateChangeEvent(this, isSuccessful);
        }
    }
}
