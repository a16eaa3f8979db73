/*
 * Seventh step: fetches the device list and records the device-list refresh time only when a list
 * arrives. On success it passes on to TradeState.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    public class DeviceState : FetchAPIState
    {
        
        public DeviceState(APITracker apiTracker)
        {
            this.ApiTracker = apiTracker;
            this.FetchingAPIMessage = UIConstants.fetchingDevice;
        }
        public DeviceState(FetchAPIState state) : this(state.ApiTracker)
        {
        }

        /// <summary>
        /// A missing device list reports failure, which ends the sequence.
        /// </summary>
        public async override Task GetStateDetailsFromServer()
        {
            List<DeviceDetails> deviceDetailList =  await App.CrewScanManager.GetDeviceList();
            if (deviceDetailList != null)
            {
                // The refresh time is stamped before success is reported, so it stays set even if
                // a later step fails.
                DependencyService.Get<IUserDefaults>().setDeviceListLastRefreshedTime(DateTime.Now);
            }
            await setValidityOfState(deviceDetailList);
        }

        public override FetchAPIState GetNextState()   
        {
            return new TradeState(this);
        }

        //encapsulation
        private async Task setValidityOfState(List<DeviceDetails> deviceList)
        {
            // An empty list counts as success; only null fails.
            bool result = deviceList != null ? true : false;
            await ApiTracker.SetStateChangeEvent(this, result);
        }
    }
}
