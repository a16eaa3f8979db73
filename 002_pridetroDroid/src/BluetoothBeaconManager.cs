/*
 * Scans for Bluetooth Low Energy advertisements on Android, turns matching ones into ScannedObject
 * records and raises DeviceDiscovered for each. BeginScanningForDevices starts one of two paths,
 * chosen by API level. The legacy adapter scan calls OnLeScan on this object. The LE scanner path
 * uses the nested BLEScanCallBack, which forwards to parseTags. Both paths end in ParseBLETags,
 * which hex-encodes the raw scan record and, depending on a beacon setting, extracts either a
 * prefixed tag or a major/minor pair that follows a fixed UUID. Results accumulate in
 * detectedObjects, where a repeated tag ID updates the existing entry, and StopScanningForDevices
 * unregisters the state receiver and stops whichever scan the API level selects.
 */
using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Xamarin.Forms;
using Android.App;
using System.Linq;
using System.Text;
using Android.Bluetooth.LE;

namespace pridetro.Droid
{
    public class BluetoothBeaconManager : Java.Lang.Object, BluetoothAdapter.ILeScanCallback, IScanCallBackHandler, IBluetoothConnectivity, IScanConnectivity
    {
        /// <summary>
        /// Reassigned by both IsScanAvailable and BeginScanningForDevices; StopScanningForDevices
        /// relies on whichever value was stored last.
        /// </summary>
        private BluetoothAdapter _adapter;

        private BluetoothManager _manager;
        private BluetoothLeScanner bleScanner;
        private Handler mHandler;

        /// <summary>
        /// StopScan must receive this same instance, so it is kept in a field rather than created
        /// per call.
        /// </summary>
        private BLEScanCallBack bleScanCallBack;
        private ScanSettings settings;
        private List<ScanFilter> filters;

        private readonly string EMBC_PREFIX = "1EFFFD03";
        private readonly string EMBC_UUID = "699EBC80E1F311E39A0F0CF3EE3BC012";

        private bool isScanning;
        /// <summary>
        /// GetDetectedBluetoothDevices returns this list itself, so callers see later additions and
        /// ClearDetectedDevices.
        /// </summary>
        private List<ScannedObject> detectedObjects;

        public event EventHandler<DeviceDiscoveredEventArgs> DeviceDiscovered;

        /// <summary>
        /// The receiver is created once so that the same instance is registered and later
        /// unregistered.
        /// </summary>
        public BluetoothBeaconManager()
        {
            detectedObjects = new List<ScannedObject>();
            _mReceiver = new BluetoothAdapterListener();
            userDefaults = new UserDefaults();
        }

        /// <summary>
        /// Called on every BeginScanningForDevices, including when a scan is already running.
        /// </summary>
        public void RegisterForBluetoothNWChanges()
        {
            IntentFilter filter = new IntentFilter();
            filter.AddAction(BluetoothAdapter.ActionStateChanged);
            Android.App.Application.Context.RegisterReceiver(_mReceiver, filter);
        }

        public void UnRegisterForBluetoothNWChanges()
        {
            Android.App.Application.Context.UnregisterReceiver(_mReceiver);
        }

        private class BLEScanCallBack : ScanCallback
        {
            private IScanCallBackHandler callBack;

            public void setCallBackHandler(IScanCallBackHandler callBackHandler)
            {
                callBack = callBackHandler;
            }

            public override void OnBatchScanResults(IList<ScanResult> results) { }

            public override void OnScanFailed(ScanFailure errorCode) { }

            /// <summary>
            /// The whole advertisement record is forwarded as bytes together with its signal
            /// strength; all filtering happens in ParseBLETags.
            /// </summary>
            public override void OnScanResult(ScanCallbackType callbackType, ScanResult result)
            {
                base.OnScanResult(callbackType, result);

                byte[] data = result.ScanRecord.GetBytes();
                callBack.parseTags(data, result.Rssi);
            }
        }

        public bool IsScanningForDevices() => isScanning;

        /// <summary>
        /// Availability requires the manager's adapter and the default adapter to both exist and be
        /// enabled; any exception is logged and reported as unavailable.
        /// </summary>
        public bool IsScanAvailable()
        {
            try
            {
                _manager = (BluetoothManager)Android.App.Application.Context.ApplicationContext.GetSystemService(Android.Content.Context.BluetoothService);
                _adapter = BluetoothAdapter.DefaultAdapter;

                if (_manager != null && _adapter != null && _manager.Adapter != null && _adapter.IsEnabled && _manager.Adapter.IsEnabled) return true;

                return false;
            }
            catch (Exception e)
            {
                LoggingAndReporting.Instance.WriteMessageToLogFile("Bluetooth scanner availability check :" + e.Message);
                return false;
            }
        }

        public List<ScannedObject> GetDetectedBluetoothDevices() => detectedObjects;

        public void ClearDetectedDevices() => detectedObjects.Clear();

        public void BeginScanningForDevices()
        {
            RegisterForBluetoothNWChanges();

            if (!isScanning)
            {
                _manager = (BluetoothManager)Android.App.Application.Context.ApplicationContext.GetSystemService(Android.Content.Context.BluetoothService);

                if (_manager != null)
                {
                    _adapter = _manager.Adapter;

                    mHandler = new Handler();

                    if (_adapter != null)
                    {
                        // Set before starting the scan and reset below if the LE scanner cannot be
                        // obtained, so a failed start leaves the flag false.
                        isScanning = true;

                        if ((int)Build.VERSION.SdkInt < 21) // below Lollipop
                        {
                            _adapter.StartLeScan(this);
                        }
                        else
                        {
                            bleScanner = _adapter.BluetoothLeScanner;
                            if (bleScanner == null)
                            {
                                isScanning = false;
                                return;
                            }

                            bleScanCallBack = new BLEScanCallBack();
                            bleScanCallBack.setCallBackHandler(this);
                            // An empty filter list with low-latency mode delivers every
                            // advertisement; the beacon matching is done in code afterwards.
                            settings = new ScanSettings.Builder().SetScanMode(Android.Bluetooth.LE.ScanMode.LowLatency).Build();
                            filters = new List<ScanFilter>();
                            bleScanner.StartScan(filters, settings, bleScanCallBack);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The flag is cleared even when the adapter is missing or disabled and no stop call is
        /// made.
        /// </summary>
        public void StopScanningForDevices()
        {
            UnRegisterForBluetoothNWChanges();

            if (_adapter != null && _adapter.IsEnabled)
            {
                if ((int)Build.VERSION.SdkInt < 21) // below Lollipop
                {
                    _adapter.StopLeScan(this);
                }
                else
                {
                    bleScanner?.StopScan(bleScanCallBack);
                }
            }

            isScanning = false;
        }

        /// <summary>
        /// Callback that receives the scanned BLE data - below Lollipop only
        /// </summary>
        public void OnLeScan(BluetoothDevice device, int rssi, byte[] scanRecord)
        {
            // The legacy callback hands parsing to the main thread, whereas parseTags calls
            // ParseBLETags directly.
            Device.BeginInvokeOnMainThread(() => ParseBLETags(scanRecord, rssi));
        }

        public void parseTags(byte[] scanrecord, int rssi)
        {
            ParseBLETags(scanrecord, rssi);
        }

        public void ParseBLETags(byte[] byData, int rssiValue)
        {
            // Readings weaker than -65 are dropped only when the range limit setting is on; a
            // reading of exactly 127 is always dropped.
            if (userDefaults.IsScanningRangeToBeLimited() && rssiValue < -65) return;

            if (rssiValue == 127)
                return;

            ScannedObject scannedObject = null;

            // Each byte becomes two hex digits, e.g. bytes 0x1E 0xFF give "1eff", uppercased here
            // to "1EFF" so it can match the uppercase constants.
            String strData = byteArrayToHex(byData);
            strData = strData.ToUpper();
            // The first branch is taken when GetBeaconSettings returns false, the UUID branch when
            // it returns true.
            bool isEMBCCC = !(Xamarin.Forms.DependencyService.Get<IUserDefaults>().GetBeaconSettings());

            // The length check on byData keeps indices 24 and 25 in range for the two bytes read
            // below.
            if (isEMBCCC && strData.Trim().StartsWith(EMBC_PREFIX) &&
                      strData.Length >= (EMBC_PREFIX.Length + Constants.TagFromAdvertisementDataLength) &&
                      byData.Length > 25)
            {
                // The tag ID is HexPrefix plus the TagFromAdvertisementDataLength hex characters
                // directly after the prefix; bytes 25 and 24, logged as battery and status, are
                // passed as further arguments.
                scannedObject = new ScannedObject(Constants.HexPrefix + strData.Substring(EMBC_PREFIX.Length, 
                    Constants.TagFromAdvertisementDataLength),
                    ScanModes.BLUETOOTH, rssiValue, byData[25], byData[24], 0);
                LoggingAndReporting.Instance.WriteMessageToLogFile("BLE Tag " + scannedObject);
                LoggingAndReporting.Instance.WriteMessageToLogFile("BLE Battery " + byData[25].ToString());
                LoggingAndReporting.Instance.WriteMessageToLogFile("BLE Status " + byData[24].ToString());
                LoggingAndReporting.Instance.WriteMessageToLogFile("Tag: " +
                                  scannedObject.TagID + " RSSI: " + scannedObject.Rssi);
                UpdateScannedList(scannedObject);
                DeviceDiscovered(this, new DeviceDiscoveredEventArgs { discoveredObject = scannedObject });
            }
            else if (!isEMBCCC && strData.Trim().Contains(EMBC_UUID))
            {
                try {
                    // Major and minor are consecutive hex fields starting right after the UUID;
                    // e.g. the digits 00A1 would parse to 161 before formatting. A short string or
                    // bad digits throw, and the empty catch means nothing is recorded or raised
                    // for that advertisement.
                    int indexOfIBeaconTag = strData.IndexOf(EMBC_UUID);
                    string major = Convert.ToInt32(strData.Substring(indexOfIBeaconTag + EMBC_UUID.Length, Constants.IBeaconMajorOrMinorLength), 16).ToString(Constants.IBeaconMajorFormat);
                    string minor = int.Parse(strData.Substring(indexOfIBeaconTag + EMBC_UUID.Length + Constants.IBeaconMajorOrMinorLength, Constants.IBeaconMajorOrMinorLength), System.Globalization.NumberStyles.HexNumber).ToString(Constants.IBeaconMinorFormat);
                    scannedObject = new ScannedObject(Constants.IBeaconPrefix + major + minor,
                        ScanModes.BLUETOOTH, rssiValue, 0, 0,0);
                    UpdateScannedList(scannedObject);
                    DeviceDiscovered(this, new DeviceDiscoveredEventArgs { discoveredObject = scannedObject });
                }catch(Exception) { }
            }
        }

        /// <summary>
        /// Uses lowercase digits with zero padding, so 0x0A becomes "0a" and the output length is
        /// always twice the byte count.
        /// </summary>
        private string byteArrayToHex(byte[] byData)
        {
            StringBuilder sb = new StringBuilder(byData.Length * 2);
            foreach (byte b in byData)
                sb.AppendFormat("{0:x2}", b);
            return sb.ToString();
        }


        /// <summary>
        /// Returns the first entry whose TagID is equal as a string, or null when none matches.
        /// </summary>
        private ScannedObject GetScannedBle(string tagID) => detectedObjects.FirstOrDefault(bleObject => bleObject.TagID == tagID);

        /// <summary>
        /// A tag seen before is updated in place via UpdateScannedObject, so the list holds at most
        /// one entry per tag ID when added through here.
        /// </summary>
        private void UpdateScannedList(ScannedObject detectedBluetoothObject)
        {
            string tagId = detectedBluetoothObject?.TagID;

            ScannedObject updateScannedObject = GetScannedBle(tagId);

            if (updateScannedObject != null)
            {
                updateScannedObject.UpdateScannedObject(detectedBluetoothObject);
                return;
            }

            detectedObjects.Add(detectedBluetoothObject);
        }
        BluetoothAdapterListener _mReceiver;

        /// <summary>
        /// Reacts only when the adapter reports the Off state, and then raises BLEManager's
        /// StopScanningIfBluetoothTurnedOff if it has a subscriber.
        /// </summary>
        public class BluetoothAdapterListener: BroadcastReceiver
        {
            public override void OnReceive(Context context, Intent intent)
            {
                if (intent.Action.Equals(BluetoothAdapter.ActionStateChanged))
                {
                    if (intent.Extras.GetInt(BluetoothAdapter.ExtraState) == (int)State.Off && BLEManager.getBleManager().StopScanningIfBluetoothTurnedOff != null)
                        BLEManager.getBleManager().StopScanningIfBluetoothTurnedOff(this, EventArgs.Empty);
                }
            }
        }

        private UserDefaults userDefaults;
    }
}
