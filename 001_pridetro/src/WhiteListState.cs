/*
 * Final step, and unlike the others, GetStateDetailsFromServer never reports completion itself.
 * Completion arrives through MessagingCenter. A "TagMapCompletion" message from WhiteListDAO
 * restarts the heartbeat timer and reports success. A "whitelistnotfound" message from RestService
 * reports success without restarting it. Because GetNextState returns null, that success makes the
 * tracker broadcast RefreshStatus true.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    public class WhiteListState : FetchAPIState
    {
        public WhiteListState(APITracker apiTracker)
        {
            this.ApiTracker = apiTracker;
            this.FetchingAPIMessage = UIConstants.FetchingWhiteList;
        }
        /// <summary>
        /// Subscriptions are made only in this constructor, which is the one
        /// ChannelState.GetNextState calls.
        /// </summary>
        public WhiteListState(FetchAPIState state) : this(state.ApiTracker)
        {
            MessagingCenter.Subscribe<WhiteListDAO>(this, "TagMapCompletion", (sender) =>
            {
                //restart the heart beat api
                CrewScanController.getInstance().StartHeartBeatTimer();
                //initiate the next state
                setValidityOfState();
            });

            MessagingCenter.Subscribe<RestService>(this, "whitelistnotfound", (sender) =>
            {
                setValidityOfState();
            });
        }

        private void WhiteListDAO_TagMapCompletionEvent(object sender, EventArgs e)
        {
        }

        public async override Task GetStateDetailsFromServer()
        {
            var tempModel = await App.CrewScanManager.GetWhiteListDetailAsync();
            if (tempModel != null)
            {
                // A non-null model only sends a DbUpdate progress message; the step still waits
                // for one of the subscribed messages to finish.
                ApiTracker.UpdateAPI(Constants.DbUpdate);
            }
        }

        public override FetchAPIState GetNextState()
        {
            return null;
        }
        //encapsulation
        private async void setValidityOfState()
        {
            // Unsubscribing happens after reporting, so a later message on either channel no
            // longer reports this step again.
            await ApiTracker.SetStateChangeEvent(this, true);
            MessagingCenter.Unsubscribe<RestService>(this, "whitelistnotfound");
            MessagingCenter.Unsubscribe<WhiteListDAO>(this, "TagMapCompletion");
        }
    }
}
