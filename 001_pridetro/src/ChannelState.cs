/*
 * Eleventh step: fetches channel details and reports success whatever the call returned, then
 * hands on to WhiteListState.
 */
using System;
using System.Threading.Tasks;

namespace pridetro
{
    public class ChannelState : FetchAPIState
    {
        public ChannelState(APITracker apiTracker)
        {
            this.ApiTracker = apiTracker;
            this.FetchingAPIMessage = UIConstants.fetchingChannel;
        }
        public ChannelState(FetchAPIState state) : this(state.ApiTracker)
        {
        }

        public async override Task GetStateDetailsFromServer()
        {
            await App.CrewScanManager.GetChannelDetailAsync();

            await setValidityOfState();
        }
        /// <summary>
        /// Building WhiteListState through its FetchAPIState constructor matters, because that
        /// constructor sets up the message subscriptions that finish the final step.
        /// </summary>
        public override FetchAPIState GetNextState()
        {
            return new WhiteListState(this);
        }

        //encapsulation
        private async Task setValidityOfState()
        {
            await ApiTracker.SetStateChangeEvent(this, true);
        }
    }
}
