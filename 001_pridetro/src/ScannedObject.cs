/*
 * Holds one detected tag and tallies repeat reads of it. The constructor logs the battery value
 * and gives QR scans a relative signal strength of 4, while every other scan mode gets 1. Each
 * later sighting of the same tag goes through UpdateScannedObject or UpdateLastScannedObject.
 */
using System;

namespace pridetro {
    public class DeviceDiscoveredEventArgs : EventArgs {
        public ScannedObject discoveredObject;
    }

    public class ScannedObject {
        string _tagID;
        public string TagID {
            get { return _tagID; }
            set { _tagID = value; }
        }

        public int Battery;

        public int Status;
        public int Rssi {
            get;
            set;
        }

        /// <summary>
        /// FirstScannedTime and LastScannedTime are set by separate DateTime.Now calls during
        /// construction, so the two values can differ slightly.
        /// </summary>
        public DateTime FirstScannedTime = DateTime.Now;
        /// <summary>
        /// Counts the first sighting, so two later updates bring it to 3.
        /// </summary>
        public int ReadCount = 1;
        public DateTime LastScannedTime = DateTime.Now;
        public ScanModes ScanType;
        public int RelativeSignalStrength;
        public int Frequency { get; set; }

        public ScannedObject(string tag, ScanModes scanType, int rssi, int batteryPower = 0, int status = 0, int frequency = 0) {
            _tagID = tag;
            Rssi = rssi;
            // Logging goes through DependencyService before any field is set, so an ILoggingHelper
            // must be registered before a ScannedObject is constructed.
            Xamarin.Forms.DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile(" !!!!!!!! Battery for the scanned tag " + tag + " == " + batteryPower.ToString());
            Battery = batteryPower;
            RelativeSignalStrength = (scanType.Equals(ScanModes.QRSCAN) ? 4 : 1);
            ScanType = scanType;
            Frequency = frequency;
            Status = status;
        }

        public void UpdateScannedObject(ScannedObject scannedObj) {
            this.ReadCount++;
            this.LastScannedTime = DateTime.Now;
            // Status is sticky: once any read reports 1 it stays 1, and a later read reporting 0
            // does not reset it.
            if(scannedObj.Status == 1) {
                this.Status = 1;
            }
        }

        /// <summary>
        /// Same as UpdateScannedObject, but it leaves Status untouched.
        /// </summary>
        public void UpdateLastScannedObject() {
            this.ReadCount++;
            this.LastScannedTime = DateTime.Now;
        }
    }
}
