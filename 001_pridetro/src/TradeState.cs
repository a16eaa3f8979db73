using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using pridetro.Models.TradeDetails;

namespace pridetro
{
    public class TradeState : FetchAPIState
    {
        
        public TradeState(APITracker apiTracker)
        {
            this.ApiTracker = apiTracker;
            this.FetchingAPIMessage = UIConstants.fetchingTrade;
        }
        public TradeState(FetchAPIState state) : this(state.ApiTracker)
        {
        }

        /// <summary>
        /// When the model is missing or has no valid trade list, no state change is sent and the
        /// sequence stalls.
        /// </summary>
        public async override Task GetStateDetailsFromServer()
        {
            Models.TradeDetails.TradeDetails tempModel = await App.CrewScanManager.GetTradeDetailAsync();                        
            if (tempModel?.doesContainValidTradeList() == true)
            {

                await setValidityOfState(tempModel.m.p);
            }
        }

        public override FetchAPIState GetNextState()
        {
            return new ZoneState(this);
        }

        //encapsulation
        private async Task setValidityOfState(List<TradeDetailObject> tradeDetailList)
        {
            bool result = tradeDetailList != null ? true : false;
            await ApiTracker.SetStateChangeEvent(this, result);
        }
    }
}
