/*
 * Second step: the boolean from CrewScanController.FetchTenantDetails decides success directly.
 * True moves on to WorkerState, and false ends the chain with RefreshStatus false.
 */
using System.Threading.Tasks;

namespace pridetro
{
    public class TenantDetailState : FetchAPIState
    {
        public TenantDetailState(APITracker apiTracker)
        {
            this.ApiTracker = apiTracker;
            this.FetchingAPIMessage = UIConstants.FetchingTenantDetails;
        }

        public TenantDetailState(FetchAPIState state) : this(state.ApiTracker)
        {
        }

        public override FetchAPIState GetNextState()
        {
            return new WorkerState(this);
        }

        public async override Task GetStateDetailsFromServer()
        {
            await setValidityOfState(await CrewScanController.getInstance().FetchTenantDetails());
        }

        private async Task setValidityOfState(bool isSuccessful)
        {
            await ApiTracker.SetStateChangeEvent(this, isSuccessful);
        }
    }
}
