/*
 * Ninth step: fetches zone details for the current job site's code. It reports the model's m.p
 * list when doesContainValidZoneList accepts it, and null otherwise. On success it continues to
 * CustomFieldState.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using pridetro.Models.ZoneDetails;

namespace pridetro
{
    public class ZoneState : FetchAPIState
    {
        public ZoneState(APITracker apiTracker)
        {
            this.ApiTracker = apiTracker;
            this.FetchingAPIMessage = UIConstants.fetchingZone;
        }
        public ZoneState(FetchAPIState state) : this(state.ApiTracker)
        {
        }
        /// <summary>
        /// An invalid or missing zone list reports failure, which ends the sequence.
        /// </summary>
        public async override Task GetStateDetailsFromServer()
        {
            ZoneDetails tempModel = await App.CrewScanManager.GetZoneDetailAsync(DataManager.getDataManager().currentJobSiteDetail.code );
            // A null model makes the null-conditional result null, which "== true" treats as
            // invalid.
            if (tempModel?.doesContainValidZoneList() == true)
            {
                await setValidityOfState(tempModel.m.p);
            }
            else
            {
                await setValidityOfState(null);
            }
        }

        public override FetchAPIState GetNextState()
        {
            return new CustomFieldState(this);
        }

        //encapsulation
        private async Task setValidityOfState(List<ZoneDetailObject> zoneDetailObject)
        {
            // Any non-null list, even an empty one, counts as success.
            bool result = zoneDetailObject != null ? true : false;
            await ApiTracker.SetStateChangeEvent(this, result);
        }
    }

  
}
