/*
 * Sixth step: fetches the company list through CrewScanController and reports success only when
 * the list is non-null, so an empty list still counts as success. DeviceState follows.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace pridetro
{
    public class CompanyState : FetchAPIState
    {
        
        public CompanyState(APITracker apiTracker)
        {
            this.ApiTracker = apiTracker;
            this.FetchingAPIMessage = UIConstants.fetchingCompany;
        }
        public CompanyState(FetchAPIState state) : this(state.ApiTracker)
        {
        }

        public async override Task GetStateDetailsFromServer()
        {
            List<CompanyDetails> companyList = await CrewScanController.getInstance().getCompanyList();

            await setValidityOfState(companyList);
        }
        public override FetchAPIState GetNextState()
        {
            return new DeviceState(this);
        }

        //encapsulation
        private async Task setValidityOfState(List<CompanyDetails> companyList)
        {
            // Null means the fetch failed; the tracker then broadcasts RefreshStatus false and the
            // chain stops here.
            bool result = companyList != null ? true : false;
            await ApiTracker.SetStateChangeEvent(this,result);
        }
    }
}
