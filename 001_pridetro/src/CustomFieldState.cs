/*
 * Tenth step: fetches custom fields for the current job site's code. A returned list, even an
 * empty one, reports success and the chain continues to ChannelState. A null list ends the chain
 * with a failed refresh status.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using pridetro.Models.CustomField;

namespace pridetro
{
    public class CustomFieldState : FetchAPIState
    {
        public CustomFieldState(APITracker apiTracker)
        {
            this.ApiTracker = apiTracker;
            this.FetchingAPIMessage = UIConstants.fetchingCustomfields;
        }
        public CustomFieldState(FetchAPIState state) : this(state.ApiTracker)
        {
        }

        public async override Task GetStateDetailsFromServer()
        {
            // Reads the job site that WorkerState and AssetState wrote back to DataManager earlier
            // in the chain.
            string siteId = DataManager.getDataManager().currentJobSiteDetail.code;
            List<CustomFieldObject> customFieldDetailList = await App.CrewScanManager.GetCustomFieldsAsync(siteId);
            await setValidityOfState(customFieldDetailList);
        }

        public override FetchAPIState GetNextState()
        {
            return new ChannelState(this);
        }

        //encapsulation
        private async Task setValidityOfState(List<CustomFieldObject> customFieldList)
        {
            bool result = customFieldList != null ? true : false;
            await ApiTracker.SetStateChangeEvent(this, result);
        }
    }
}
