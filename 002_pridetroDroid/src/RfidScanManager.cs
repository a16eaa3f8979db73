/*
 * Drives an RFID reader through the Ugi singleton. BeginScanningForDevices builds an inventory
 * configuration from the static specialFunction mode and starts an inventory with this object as
 * its delegate, so the reader then calls back into the Inventory* methods. First finds that pass
 * an EPC prefix check become ScannedObject entries in scannedTags and are announced through
 * DeviceDiscovered. Later finds look up those entries by their prefixed EPC and refresh their
 * RSSI. Battery readings pass from GetBatteryDetails through a static callback and a static event
 * to the instance event OnBatteryInformationReceived.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using System;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Collections.Generic;
using pridetro.Droid;
using System.Linq;
using PrivoTia;
using System.Threading.Tasks;

namespace pridetro.Droid
{
    public class RfidScanManager : IRFIDConnectivity, IScanConnectivity, IUgiInventoryDelegate
    {

        UgiRfidConfiguration.InventoryTypes inventoryType = UgiRfidConfiguration.InventoryTypes.Both;
        /// <summary>
        /// Tags found in the current inventory; subsequent-find lookups scan this list in order by
        /// TagID.
        /// </summary>
        List<ScannedObject> scannedTags = new List<ScannedObject>();
        /// <summary>
        /// Put in front of the EPC text to form each TagID, so the subsequent-find lookup must
        /// build its key the same way.
        /// </summary>
        private const string RFID_PREFIX = "0x";
        private UgiRfidConfiguration config;
        private UserDefaults userDefaults = new UserDefaults();

        public event EventHandler<DeviceDiscoveredEventArgs> DeviceDiscovered;
        public event EventHandler<string> OnBatteryInformationReceived;
    
        /// <summary>
        /// Wraps a static method, so the callback has no instance and reaches subscribers only
        /// through the static event.
        /// </summary>
        Action<Ugi.BatteryInfo> batteryInfoAction = new Action<Ugi.BatteryInfo>(OnBatteryInfoReceived);
        /// <summary>
        /// Static, so the last reported percentage is shared by every instance.
        /// </summary>
        private static int _grokkitbatteryInfo;
        public static event EventHandler<string> OnLocalBatteryInformationReceived;
        
        private enum SpecialFunctions
        {
            NONE,
            READ_USER_MEMORY,
            READ_TID_MEMORY,
            READ_RF_MICRON_MAGNUS_SENSOR_CODE,
            READ_RF_MICRON_MAGNUS_TEMPERATURE
        }

        /// <summary>
        /// Static and shared by all instances; BeginScanningForDevices reads it to pick the
        /// configuration, and NONE gives a plain configuration for inventoryType.
        /// </summary>
        private static SpecialFunctions specialFunction = SpecialFunctions.NONE;

        private static readonly UgiRfMicron.MagnusModels RF_MICRON_MAGNUS_MODEL = UgiRfMicron.MagnusModels.Mode256;
        private static readonly UgiRfMicron.RssiLimitTypes RF_MICRON_MAGNUS_LIMIT_TYPE = UgiRfMicron.RssiLimitTypes.MaximumUncertainty;
        private static readonly int RF_MICRON_MAGNUS_LIMIT_THRESHOLD = 31;

        public void BeginScanningForDevices()
        {
            // Cleared first so tags from an earlier scan cannot match subsequent finds in the new
            // inventory.
            scannedTags.Clear();

            if (specialFunction == SpecialFunctions.READ_RF_MICRON_MAGNUS_SENSOR_CODE)
            {
                config = UgiRfMicron.ConfigToReadMagnusSensorValue(UgiRfidConfiguration.InventoryTypes.Class1, RF_MICRON_MAGNUS_MODEL, RF_MICRON_MAGNUS_LIMIT_TYPE, RF_MICRON_MAGNUS_LIMIT_THRESHOLD);
            }
            else if (specialFunction == SpecialFunctions.READ_RF_MICRON_MAGNUS_TEMPERATURE)
            {
                config = UgiRfMicron.ConfigToReadMagnusTemperature(UgiRfidConfiguration.InventoryTypes.Class1);
            }
            else
            {
                // In the memory modes, minimum and maximum are set to the same value, so the
                // configuration asks for 64 user bytes or 24 TID bytes.
                config = UgiRfidConfiguration.ConfigWithInventoryType(inventoryType);

                if (specialFunction == SpecialFunctions.READ_USER_MEMORY)
                {
                    config.MinUserBytes = config.MaxUserBytes = 64;
                }
                else if (specialFunction == SpecialFunctions.READ_TID_MEMORY)
                {
                    config.MinTidBytes = config.MaxTidBytes = 24;
                }
            }

            // These flags are applied in every mode; the found handler reads the frequency from
            // the per-read data and the subsequent-find handler updates RSSI.
            config.ReportRssi = true;
            config.ReportSubsequentFinds = true;
            config.DetailedPerReadData = true;

            // Start inventory
            if (Ugi.Singleton().ActiveInventory == null)
                Ugi.Singleton().StartInventory(this, config);

        }
    

        public void ClearDetectedDevices()
        {
            scannedTags.Clear();
        }

        public bool IsScanAvailable()
        {
            // Any state other than Closed counts as available, while IsConnected requires
            // Configured, so a reader that is still connecting is available but not connected.
            return !Ugi.Singleton().ConnectionState.Equals(Ugi.ConnectionStates.Closed);
        }

        public bool IsScanningForDevices()
        {
            // The null check comes first, so this returns false instead of throwing when no
            // inventory exists.
            return Ugi.Singleton().ActiveInventory != null && Ugi.Singleton().ActiveInventory.IsScanning;
        }

        public bool IsConnected()
        {
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Grokkit connection state"+Ugi.Singleton().ConnectionState.ToString());
            return Ugi.Singleton().ConnectionState.Equals(Ugi.ConnectionStates.Configured);
        }

        public void StopScanningForDevices()
        {
            // Does nothing when there is no active inventory; the completion callback is empty.
            Ugi.Singleton().ActiveInventory?.StopInventory(() => { });
        }


        public void InventoryDidStart() { }
        public void InventoryDidStop(UgiInventory.InventoryResults result)
        {
            
            // Only a connection error with the reader now Closed raises the disconnect event on
            // RFIDManager; other results are ignored.
            if(result == UgiInventory.InventoryResults.ConnectionError )
            {
                if(Ugi.Singleton().ConnectionState==Ugi.ConnectionStates.Closed)
                {
                    DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Grokkit Connection Lost & not connected");
                    RFIDManager.getRfidManager().StopScanningIfScannerDisconnected.Invoke(this, EventArgs.Empty);
                }
            }

        }

        public bool InventoryFilter(UgiEpc epc) { return false; }
        public void InventoryTagChanged(UgiTag tag, bool firstFind) { }
        public void InventoryTagFound(UgiTag tag, UgiDetailedPerReadData[] detailedPerReadData)
        {
            if (!string.IsNullOrEmpty(tag?.Epc.ToString()) && tag.Epc.ToString().TrimStart().StartsWith("3028"))
            {
                AddScannedTag(tag, (tag.ReadState.MostRecentRssiI + tag.ReadState.MostRecentRssiQ) / 2.0, detailedPerReadData[0].Frequency);
            }
        }

        void AddScannedTag(UgiTag tag, double rssi, int frequency)
        {
            if (tag != null)
            {
                // The cast truncates toward zero, so -65.5 becomes -65; the two zero arguments are
                // passed unchanged.
                var o = new ScannedObject(RFID_PREFIX + tag.Epc?.ToString(), ScanModes.RFID, (int)rssi, 0, 0, frequency);
                LoggingAndReporting.Instance.WriteMessageToLogFile("Tag: " + o.TagID + " RSSI: " + o.Rssi);
                scannedTags.Add(o);
                DeviceDiscovered.Invoke(this, new DeviceDiscoveredEventArgs { discoveredObject = o });
            }
        }

        public void InventoryTagSubsequentFinds(UgiTag tag, int count, UgiDetailedPerReadData[] detailedPerReadData)
        {
            // Finds the entry added by AddScannedTag; tags that were never added, such as those
            // that failed the prefix check, give null and are ignored.
            var o = scannedTags?.FirstOrDefault(x => x.TagID.Equals(RFID_PREFIX+ tag?.Epc?.ToString().TrimStart()));
            if (o != null)
            {
                // Integer division on the summed value: I = -60 and Q = -71 give -131 / 2 = -65.
                // If ReadState is null, the old RSSI is kept.
                o.Rssi = tag?.ReadState != null ? (int)(tag.ReadState.MostRecentRssiI + tag.ReadState.MostRecentRssiQ) / 2 : o.Rssi;
                o.UpdateLastScannedObject();
            }

        }

        public void InventoryHistoryInterval() { }

        public void CreateUGISingleton()
        {
        }

        public void RegisterForBatteryUpdate()
        {
        }

        public string GetFirmwareInfo()
        {
            Console.WriteLine("RFID: GetFirmwareInfo" + Ugi.Singleton().FirmwareVersionMajor.ToString()+ Ugi.Singleton().FirmwareVersionMinor.ToString()+ Ugi.Singleton().FirmwareVersionBuild.ToString());
            // Major, minor and build are joined with no separator, so 1, 2 and 3 give "123".
            return Ugi.Singleton().FirmwareVersionMajor.ToString() + Ugi.Singleton().FirmwareVersionMinor.ToString() + Ugi.Singleton().FirmwareVersionBuild.ToString();
        }

        public void GetBatteryDetails()
        {
            // Subscribes only when the static event has no handlers, so repeated calls do not add
            // duplicates; the first instance to subscribe receives all later readings.
            if (OnLocalBatteryInformationReceived == null)
            {
                OnLocalBatteryInformationReceived += OnLocalBatteryInfoReceived;
                Console.WriteLine("RFIDScanManager:DependencyService Subscribing to OnLocalBatteryInfoReceived");
            }
            // The reading comes back through batteryInfoAction and not as a return value.
            Ugi.Singleton().GetBatteryInfo(batteryInfoAction);
        }
        public static void OnBatteryInfoReceived(Ugi.BatteryInfo batteryInfo)
        {
            if (batteryInfo != null)
            {
                // Stores the percentage, then raises the static event with a null sender and the
                // value as text, so 85 becomes "85".
                _grokkitbatteryInfo = batteryInfo.PercentRemaining;
                Console.WriteLine("RFIDScanManager:DependencyService - RFID: OnBatteryInfoReceived GROKKIT battery Info" + _grokkitbatteryInfo.ToString());
                OnLocalBatteryInformationReceived(null, _grokkitbatteryInfo.ToString());
            }
        }
        public void OnLocalBatteryInfoReceived(object o, string batteryInfo)
        {
            if (batteryInfo != null)
            {
                Console.WriteLine("RFIDScanManager:DependencyService - RFID: OnLocalBatteryInfoReceived GROKKIT battery Info" + batteryInfo);
                // Passes the text on to the instance event, with this object as sender.
                OnBatteryInformationReceived(this, batteryInfo);
            }
        }

        public string GetGrokkitSerialNumber()
        {
            Console.WriteLine("RFID: GetGrokkitSerialNumber" + Ugi.Singleton().ReaderSerialNumber.ToString());
            return Ugi.Singleton().ReaderSerialNumber.ToString();
        }

        public string GetConnectionStatus()
        {
            // Returns the name of the connection-state enum value, such as "Closed" or
            // "Configured".
            return Ugi.Singleton().ConnectionState.ToString();
        }

        public Task<bool> EmpowerModuleCheck()
        {
            return null;
        }
    }
}
