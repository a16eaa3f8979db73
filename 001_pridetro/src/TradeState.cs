/*
 * Eighth step: fetches trade details. It reports the model's m.p list when
 * doesContainValidTradeList accepts it, and null otherwise so the tracker stops. On success
 * ZoneState follows.
 */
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
        /// When the model is missing or has no valid trade list, failure is reported, which ends
        /// the sequence.
        /// </summary>
        public async override Task GetStateDetailsFromServer()
        {
            Models.TradeDetails.TradeDetails tempModel = await App.CrewScanManager.GetTradeDetailAsync();                        
            // The "== true" comparison folds a null model, which makes the nullable result null,
            // into the failure branch.
            if (tempModel?.doesContainValidTradeList() == true)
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
            return new ZoneState(this);
        }

        //encapsulation
        private async Task setValidityOfState(List<TradeDetailObject> tradeDetailList)
        {
            // Any non-null list, empty or not, is taken as success.
            bool result = tradeDetailList != null ? true : false;
            await ApiTracker.SetStateChangeEvent(this, result);
        }
    }
}
