/*
 * Routes all scanning through one active IScanModeManager that SetScanMode picks for the selected
 * mode (Bluetooth, manual, QR or RFID), moving this class's event handlers from the old manager to
 * the new one. Tags reported by the manager get a 1–4 signal bucket and are raised again through
 * OnTagDiscovered, and the manager's two stop events become one OnScanStoppedBackground event
 * tagged with a ScanStopType. The start/stop, availability and label/image/colour methods all call
 * the active manager directly, so SetScanMode must run before any of them. UploadAttendance
 * gathers scanned tags into an attendance header and either uploads it or stores it as JSON when
 * there is no internet.
 */
using System;
using pridetro.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using pridetro.Models.BLE;
using pridetro.DAO;
using static pridetro.ChannelListViewModel;
using Xamarin.Essentials;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace pridetro
{
    public class ScanManager
    {       
        /// <summary>
        /// Static, so every ScanManager instance shares the same active manager and mode; a
        /// SetScanMode on one instance changes what all others start, stop and query.
        /// </summary>
        public static IScanModeManager currentScanModeManager;
        public static ScanModes currentScanMode;
        /// <summary>
        /// Tells OnScanStoppedBackground listeners whether the scan ended through the manager's
        /// normal stop event or through its disconnection event.
        /// </summary>
        public enum ScanStopType
        {
            DEFAULT = 0,
            DISCONNECTION = 1
        }
        public event EventHandler<DeviceDiscoveredEventArgs> OnTagDiscovered;
        public event EventHandler<ScanStopType> OnScanStoppedBackground;

        /** 
         * Converts received RSSI value to number between 1-4 based
         * on set boundaries.
         */
        private int GetRSSIRange(int rssiRecieved)
        {
            int rssiRange = 1;
            // The list holds three ascending boundaries. For example, with boundaries -90, -70 and
            // -50, an RSSI of -80 lies above -90 and at or below -70, so it falls in bucket 2.
            List<int> rssiArray = currentScanModeManager.GetRSSIRange();
            if (rssiArray != null)
            {
                // With fewer than three boundaries, a reading past the last one indexes outside
                // the list. The exception is swallowed and the value stays 1, which is also the
                // result for a null list.
                try
                {
                    if (rssiRecieved <= rssiArray[0])
                    {
                        rssiRange = 1;
                    }
                    else if (rssiRecieved > rssiArray[0] && rssiRecieved <= rssiArray[1])
                    {
                        rssiRange = 2;
                    }
                    else if (rssiRecieved > rssiArray[1] && rssiRecieved <= rssiArray[2])
                    {
                        rssiRange = 3;
                    }
                    else if (rssiRecieved > rssiArray[2])
                    {
                        rssiRange = 4;
                    }
                }
                catch (Exception)
                {
                }
            }
            return rssiRange;
        }

        private void UnRegisterForCallBacks()
        {
            // Detaches from the outgoing manager before a new one is assigned. If the same manager
            // object comes back for a repeated mode, its handlers would otherwise be attached once
            // more per selection and fire several times.
            if (currentScanModeManager != null)
            {
                currentScanModeManager.OnTagDiscovered -= OnTagDiscover;
                currentScanModeManager.StopScanningEvent -= OnScanStoppedDefault;
                currentScanModeManager.StopScanningOnDisconnection -= OnScanStoppedDisconnection;
            }
        }

        private void RegisterForCallBacks()
        {
            currentScanModeManager.OnTagDiscovered += OnTagDiscover;
            currentScanModeManager.StopScanningEvent += OnScanStoppedDefault;
            currentScanModeManager.StopScanningOnDisconnection += OnScanStoppedDisconnection;
        }

        private void OnTagDiscover(object sender, DeviceDiscoveredEventArgs discoveredTags)
        {
            if (discoveredTags!=null && discoveredTags.discoveredObject != null)
            {
                // Overwrites the bucket on the shared args object before passing it on, so
                // subscribers see the bucketed value next to the raw Rssi.
                discoveredTags.discoveredObject.RelativeSignalStrength = GetRSSIRange(discoveredTags.discoveredObject.Rssi);
                OnTagDiscovered.Invoke(this, discoveredTags);
            }
        }

        private void OnScanStoppedDefault(object sender, EventArgs evntAgrs)
        {
            OnScanStoppedBackground.Invoke(this,ScanStopType.DEFAULT);
        }

        private void OnScanStoppedDisconnection(object sender, EventArgs evntArgs)
        {

            OnScanStoppedBackground.Invoke(this, ScanStopType.DISCONNECTION);
        }

        public ScanManager()
        {
            // Relays requests posted by the manual and QR managers as a single
            // "OpenPageForAttendance" message sent from this ScanManager. Pages only need to
            // subscribe to ScanManager, whichever mode posted the request.
            MessagingCenter.Subscribe<ManualScanManager>(this, "OPEN_MANUAL_ENTRY", (obj) =>
            {
                MessagingCenter.Send<ScanManager>(this, "OpenPageForAttendance");
            });

            MessagingCenter.Subscribe<QRScanManager>(this, "OPEN_QR_SCAN", (obj) =>
            {
                MessagingCenter.Send<ScanManager>(this, "OpenPageForAttendance");
            });
        }

        public void SetScanMode(ScanModes scanMode)
        {
            UnRegisterForCallBacks();
            // The mode is recorded even when no case below matches. In that case the previous
            // manager stays active and is registered again by the call after the switch.
            currentScanMode = scanMode;
            switch(scanMode)
            {
                case ScanModes.BLUETOOTH:
                    currentScanModeManager = BLEManager.getBleManager();
                    break;
                case ScanModes.MANUAL:
                    currentScanModeManager = new ManualScanManager();
                    break;
                case ScanModes.QRSCAN:
                    currentScanModeManager = new QRScanManager();
                    break;
                case ScanModes.RFID:
                    currentScanModeManager = RFIDManager.getRfidManager();
                    break;
            }
            RegisterForCallBacks();
        }

        public void StartScan()
        {
            currentScanModeManager.StartScanForDevices();
        }

        public void StopScan()
        {
            currentScanModeManager.StopScanForDevices();
        }

        public bool CheckScanAvailabilityOfMode()
        {
            return currentScanModeManager.IsScanAvailable();
        }

        public string GetScanUnAvailabilityMsg()
        {
            return currentScanModeManager.GetUnavailabilityErrorMessage();
        }

        /** To get text to be displayed on button based on scan mode for starting scan */
        public string GetStartScanLabelText()
        {
            return currentScanModeManager.GetStartScanLabelText();
        }

        /** To get image to be displayed on screen based on scan mode */
        public string GetScanModeImage()
        {
            return currentScanModeManager.GetScanModeImage();   
        }

        /** To get text to be displayed on button based on scan mode for stopping scan */
        public string GetStopScanLabelText()
        {
            return currentScanModeManager.GetStopScanLabelText();
        }

        /** To get background color for button based on scan mode for starting scan */
        public string GetStartScanLabelColor()
        {
            return currentScanModeManager.GetStartScanLabelColor();
        }

        /** To get background color for button based on scan mode for stopping scan */
        public string GetStopScanLabelColor()
        {
            return currentScanModeManager.GetStopScanLabelColor();
        }

        /** Upload attendance to attendance sheet */
        public async Task<bool> UploadAttendance(List<ScanListItem> scannedList, ChannelListItem channelSelected)
        {
            bool succesfulInsert;

            //Construct a attendance header to hold the header object
            ScanAttendanceHeader header = ScanAttendanceHeader.getInstance().constructAttendanceHeader();
            // Skips entries with no tag model or no scanned object. Each kept tag is stamped with
            // the selected channel's ID and barrier flag before it is added, so every header entry
            // carries the same channel.
            for(int i = 0; i < scannedList.Count;i++)
            {
                ScannedTagModel scannedBLE = scannedList[i].ScannedBLE;
                if(scannedBLE !=null && scannedBLE.ScannedBLEObject !=null)
                {
                    scannedBLE.channelID = channelSelected.ID;
                    scannedBLE.isBarrier = channelSelected.IsBarrierChannel;
                    header.addTagProperties(scannedBLE);
                }                
            }
            // Runs only after all tags are added, so the header object is built from the complete
            // list.
            header.setHeaderObject();

            //To check if the device is conneted to internet and upload accordingly
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                // When online, the result is the upload's own success flag.
                succesfulInsert = await CrewScanController.getInstance().uploadBLEScans(header);
            }
            else
            {
                // When offline, the whole header is serialised and saved locally, and the method
                // reports success even though nothing has been uploaded yet.
                SaveAttendanceDataDAO dataSave = new SaveAttendanceDataDAO();

                string attendanceJson = JsonConvert.SerializeObject(header).ToString();

                dataSave.SaveAttendanceData(attendanceJson);
                succesfulInsert = true;
            }           
            return succesfulInsert;
        }
    }
}
