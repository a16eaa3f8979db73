/*
 * Checks whether barcode or RFID hardware is attached, and runs timed RFID scans that send tags to
 * a view model. The check methods and the scan method share sDeviceManager: each check replaces
 * it, while a scan builds one only if none exists. A scan opens a reader for each device whose
 * type names RFID. It attaches a ScanCallBack bound to the given view model and starts a scan
 * lasting the view model's ScanTime or 15 seconds. Tags reach ScanCallBack.OnDeviceResponse, which
 * adds them to an attendance list or sets an enrollment tag ID. StopScan stops and closes the last
 * opened reader, disconnects the manager and tells an attendance view model to stop.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Com.Calmeza.Idengine.Api;
using Com.Calmeza.Idengine.Rfid.Api;
using pridetro.Droid.Dependency_Service;
using pridetro.Interfaces;
using Java.Lang;
using Xamarin.Forms;
namespace pridetro.Droid.Dependency_Service
{
    using DeviceManager = Com.Calmeza.Idengine.Api.DeviceManager;
    public class RFIDEmpower : IRFIDEmpower
    {
        /// <summary>
        /// Holds the last reader opened by ScanWithAndroidEmpower; StopScan acts on it, and it
        /// stays null until a device of RFID type is found.
        /// </summary>
        private RfidReader rfidReader;
        

        private DeviceManager sDeviceManager;
        

        /// <summary>
        /// Scan length in seconds when the view model is not an AttendanceScanViewModel; StartScan
        /// takes milliseconds, so 15 becomes 15000.
        /// </summary>
        private int defaultScanTime = 15;

        
        /// <summary>
        /// Kept so StopScan can tell an attendance view model to stop scanning.
        /// </summary>
        private object viewModel;

        public async Task<bool> CheckEmpowerQR()
        {
            bool isQRAvailable = false;
            sDeviceManager = new DeviceManager(MainActivity.AndroidActivity);
            // Gives the newly built manager 100 ms before its device list is read.
            await Task.Delay(100);
            // Matches when DeviceType contains the enum member's name as text, such as "Barcode".
            if (sDeviceManager.AvailableDevices.Any(x => x.DeviceType.Contains(StringConstants.ScanMode.Barcode.ToString())))
            {
                isQRAvailable = true;
            }

            return isQRAvailable;
        }

        public async Task<bool> CheckEmpowerRFID()
        {
            bool isRfidAvailable = false;
            sDeviceManager = new DeviceManager(MainActivity.AndroidActivity);
            await Task.Delay(100);
            if (sDeviceManager.AvailableDevices.Any(x => x.DeviceType.Contains(StringConstants.ScanMode.RFID.ToString())))
            {
                isRfidAvailable = true;
            }

            return isRfidAvailable;
        }

        public async void ScanWithAndroidEmpower(object viewModel)
        {
            try
            {
                this.viewModel = viewModel;
                // Reuses a manager left by an earlier check or scan; only when none exists is one
                // built and given the same 100 ms pause.
                if (sDeviceManager == null)
                {
                    sDeviceManager = new DeviceManager(MainActivity.AndroidActivity);
                    await Task.Delay(100);
                }

                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("RFID Reader connected : " + sDeviceManager.IsConnected.ToString());

                if (sDeviceManager.AvailableDevices.Any())
                {
                    foreach (var device in sDeviceManager.AvailableDevices)
                    {
                        if (device.DeviceType.Contains(StringConstants.ScanMode.RFID.ToString()))
                        {
                            // Each matching device replaces rfidReader, so with several RFID
                            // devices only the last one is kept for StopScan.
                            rfidReader = sDeviceManager.OpenRfidReader(device);
                            // Read power comes from the stored scan range string; text that is not
                            // a whole number makes int.Parse throw and ends the setup.
                            rfidReader.ReadPower = int.Parse(DependencyService.Get<IUserDefaults>().GetRFIDScanRange());
                            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("RFID Scan POWER-"+int.Parse(DependencyService.Get<IUserDefaults>().GetRFIDScanRange()).ToString());
                            rfidReader.DuplicateReportingEnabled = true;
                            rfidReader.BatchMode = true;
                            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("RFID Scan Time-"+(int.Parse(DependencyService.Get<IUserDefaults>().GetScanTime()) * 1000).ToString());

                            ((Com.Calmeza.Idengine.Api.Device)rfidReader).SetCallback(new ScanCallBack(viewModel));

                            // StartScan takes milliseconds, so a ScanTime of 10 gives 10000.
                            if (viewModel is AttendanceScanViewModel viewModelScan)
                            {
                                rfidReader.StartScan(viewModelScan.ScanTime * 1000);
                            }
                            else
                            {
                                rfidReader.StartScan(defaultScanTime * 1000);
                            }
                            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("RFID Start Scan triggered.");

                        }

                    }

                }
            }
            catch (System.Exception) { }
        }

        public void StopScan()
        {
            // A stop is requested whenever a reader exists; closing and disconnecting below need
            // both the reader and the manager.
            rfidReader?.StopScan();
            
            if (sDeviceManager != null && rfidReader != null)
            {
                rfidReader.Close();
                sDeviceManager.Disconnect();
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("RFID Reader Disconnected");
            }

            // With no manager the null-conditional yields null, so the message ends right after
            // the colon.
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("RFID Reader connected  (StopScan) : " + sDeviceManager?.IsConnected.ToString());
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("RFID Stop Scan triggered.");

            if (viewModel is AttendanceScanViewModel)
            {
                (viewModel as AttendanceScanViewModel).StopScanning();
            }
        }

        /// <summary>
        /// Takes responses from the reader and routes each tag to the view model it was created
        /// with.
        /// </summary>
        public class ScanCallBack : DeviceCallback
        {
            private object ViewModel;

            public ScanCallBack(object viewModel)
            {
                this.ViewModel = viewModel;
            }
            public override void OnDeviceResponse(IDeviceResponse response)
            {
                base.OnDeviceResponse(response);
                var rfidTag = response as IRfidTag;
                try
                {
                    // A response that is not an IRfidTag gives null here and is skipped, as is a
                    // tag with empty data.
                    if (!string.IsNullOrEmpty(rfidTag?.DataString))
                    {

                        // The tag ID is the data string prefixed with "0x", so "E200" becomes
                        // "0xE200"; RSSI is passed through and the last three values are zero.
                        ScannedObject scanObject = new ScannedObject("0x" + rfidTag.DataString, ScanModes.RFID, rfidTag.Rssi, 0, 0, 0);
                        DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Tag Scanned -- " + rfidTag.DataString);
                        if (ViewModel is AttendanceScanViewModel viewModel)
                        {                            
                           viewModel.AddToScanList(scanObject);                                
                        }
                        else if (ViewModel is EnrollWorkerViewModel enroll)
                        {
                            // Enrollment keeps only the newest tag ID and overwrites any earlier
                            // one.
                            enroll.TagID = scanObject.TagID;
                        }
                    }
                }
                catch (System.Exception) { }
            }
        }
    }
}
