/*
 * Builds a JSON heartbeat describing this device and app. ConstructHeartBeat replaces m with a
 * version-1 model, stamps it with the current UTC seconds since Constants.epoch, and gives it one
 * E entry. It then serializes the whole object, so the output is wrapped as {"m":{...}}. Each E
 * collects its values in its constructor from dependency services, the RFID manager, App and the
 * data manager. Failures there or in serialization are swallowed, which leaves default fields or a
 * null result.
 */
using System.Collections.Generic;
using Xamarin.Essentials;
using Newtonsoft.Json;
using pridetro.Helper;
using Xamarin.Forms;


using System;

namespace pridetro.HeartBeat
{
    public class HeartBeatObject
    {
        public JsonModel m;

        public string ConstructHeartBeat()
        {
            // The (int) cast truncates, so a time 90.7 seconds after the epoch gives ut = 90.
            m = new JsonModel
            {
                ut = (int)(DateTime.UtcNow - Constants.epoch).TotalSeconds,
                p = new P()
            };
            m.v = 1;
            m.p.e = new List<E>();
            m.p.e.Add(new E());

            string result = null;
            try
            {
                // This serializes the object itself, not m, so the JSON root has the single
                // property m. On JsonSerializationException, null is returned.
                result = JsonConvert.SerializeObject(this);
            }
            catch (JsonSerializationException) { }

            return result;
        }
    }

    public class E
    {
        public string vfw;
        public string vafe;
        public int lt;
        public int ft;
        public string t;
        public string st;
        public string si;
        public string sn;
        public string vr;


        private readonly string AppNameForHeartBeat = $"Pridetro Mobile version ";
        private readonly string TypeHeartBeat = $"hb";


        public E()
        {

            // Any exception skips every remaining assignment in this block, and those fields keep
            // their defaults.
            try
            {
                //construct the vfw string  to be shown
                int epoc_utc_now = (int)(DateTime.UtcNow - Constants.epoch).TotalSeconds;

                // Produces "Pridetro Mobile version " followed by the build number.
                vfw = AppNameForHeartBeat + DependencyService.Get<IVersionHandler>().GetBuildNumber();

                string GrockvalueSN = UIConstants.NotAvailable;
                if (RFIDManager.getRfidManager().IsScanAvailable())
                {
                    GrockvalueSN = RFIDManager.getRfidManager().rfidConnectivity.GetGrokkitSerialNumber();
                }

                //construct the vafe string  to be shown
                vafe = DependencyService.Get<OSHelperInterface>().GetDeviceDetails() + " Grokker SN" + GrockvalueSN;

                lt = epoc_utc_now;
                ft = epoc_utc_now;
                t = TypeHeartBeat;
                // For example, username user1 with job site code S1 gives "user1_S1".
                si = App.username + "_" + DataManager.getDataManager().currentJobSiteDetail.code;

                //The device ID will be a unmutable Device number

                MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    // This is not awaited, so the heartbeat can be serialized before sn is
                    // assigned.
                    sn = await DependencyService.Get<IDeviceManager>().GetDeviceSerialNumber();
                });


                //White list hash
                vr = "wlh:"+ DependencyService.Get<IUserDefaults>().GetWhiteListHash() + " ih:" + DependencyService.Get<IUserDefaults>().GetInfoHash().ToString();
                string tempval;
                // If DEVICE_ID is absent, TryGetValue leaves tempval null, so st is null.
                DependencyService.Get<IUserDefaults>().getDevSettings().TryGetValue("DEVICE_ID", out tempval);
                st = tempval;

            }
            catch (System.Exception)
            { }
        }
    }

    public class P
    {
        public List<E> e { get; set; }
    }

    public class JsonModel
    {
        public int v;
        public P p;
        public int ut;
    }

}
