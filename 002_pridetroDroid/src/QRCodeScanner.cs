/*
 * Reads barcodes in two ways. ScanAsync uses the ZXing camera scanner and returns the decoded
 * text. ScanWithEmpower opens each matching hardware scanner found by the Calmeza device manager
 * and returns at once. Hardware results reach the view model through ScanCallBack, and a ScanTimer
 * calls StopBarcodeScanning when the configured scan time runs out.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Com.Calmeza.Idengine.Api;
using Com.Calmeza.Idengine.Barcode.Api;
using ZXing;
using ZXing.Mobile;
using Exception = System.Exception;

namespace pridetro.Droid
{
    public class QRCodeScanner : IQRCodeScanner
    {
        /// <summary>
        /// Static, so StopBarcodeScanning always acts on the scanner opened most recently by any
        /// instance.
        /// </summary>
        static BarcodeScanner barcodeScanner;
        private static Com.Calmeza.Idengine.Api.DeviceManager sDeviceManager;

        private object viewModel;
        private int scanTime = 15;
        private ScanTimer timer;

        public async Task<string> ScanAsync()
        {
            try
            {
                var scanner = new MobileBarcodeScanner();

                var result = await scanner.Scan();
                // A cancelled scan yields a null result and becomes an empty string, as does any
                // exception.
                return result == null ? string.Empty : result.Text;
            }
            catch (Exception)
            {
            }

            return string.Empty;
        }

        public async Task<string> ScanWithEmpower(object viewModel, bool beepOnSuccessfailure)
        {
            this.viewModel = viewModel;
            sDeviceManager = new Com.Calmeza.Idengine.Api.DeviceManager(MainActivity.AndroidActivity);

            await Task.Delay(1000);
            var scanInSeconds = Xamarin.Forms.DependencyService.Get<IUserDefaults>().GetScanTime();

            // A missing setting falls back to 15 seconds.
            if (string.IsNullOrEmpty(scanInSeconds))
            {
                scanInSeconds = 15.ToString();
            }

            // If the stored text is not a number, TryParse sets scanTime to 0, giving a
            // zero-length timer and a zero timeout.
            int.TryParse(scanInSeconds, out scanTime);

            TimeSpan scanTimeSpan = TimeSpan.FromSeconds(scanTime);
            // The previous timer is stopped so only one timer can end the scan.
            timer?.StopTimer();
            timer = new ScanTimer(scanTimeSpan, StopBarcodeScanning);
            timer.StartTimer();

            if (sDeviceManager.AvailableDevices.Any())
            {
                foreach (IDeviceInfo deviceInfo in sDeviceManager.AvailableDevices)
                {
                    // Every device whose type contains the barcode mode name is opened and
                    // started. If several match, barcodeScanner ends up holding the last one.
                    if (deviceInfo.DeviceType.Contains(StringConstants.ScanMode.Barcode.ToString()))
                    {
                        barcodeScanner = sDeviceManager.OpenBarcodeScanner(deviceInfo);
                        barcodeScanner.BatchMode = false;
                        barcodeScanner.SuccessBeepEnabled = beepOnSuccessfailure;
                        barcodeScanner.FailureBeepEnabled = beepOnSuccessfailure;
                        // Converts seconds to milliseconds, e.g. 15 becomes 15000.
                        barcodeScanner.ScanTimeout = scanTime * 1000;
                        barcodeScanner.SetCallback(new ScanCallBack(viewModel, barcodeScanner));

                        barcodeScanner.StartScan();
                    }
                }
            }
            // Returns immediately; the scanned value reaches the view model through ScanCallBack,
            // not through this return value.
            return string.Empty;
        }

        public void StopScan()
        {
            StopBarcodeScanning();
        }

        /// <summary>
        /// Stops the barcode scanner from scanning.
        /// </summary>
        private void StopBarcodeScanning()
        {
            if (barcodeScanner != null)
            {
                barcodeScanner.StopScan();
            }

            // Tells the attendance screen that scanning ended, whether from the timer or from
            // StopScan.
            if (viewModel is AttendanceScanViewModel attendanceVm)
            {
                attendanceVm.StopScanning();
            }
        }

        /// <summary>
        /// Device callback that hands a scanned barcode to the view model it was created with, then
        /// stops the scanner.
        /// </summary>
        public class ScanCallBack : DeviceCallback
        {
            private readonly BarcodeScanner barcodeScanner;
            private readonly object viewModel;

            public ScanCallBack(object viewModel, BarcodeScanner barcodeScanner)
            {
                this.barcodeScanner = barcodeScanner;
                this.viewModel = viewModel;
            }

            public override void OnDeviceResponse(IDeviceResponse response)
            {
                base.OnDeviceResponse(response);
                try
                {
                    if (response is IBarcodeData responseBarcodeData && !string.IsNullOrEmpty(responseBarcodeData.Barcode))
                    {
                        // The barcode becomes a QR-mode ScannedObject whose four numeric values
                        // are zero.
                        var scannedTag = new ScannedObject(responseBarcodeData.Barcode, ScanModes.QRSCAN, 0, 0, 0, 0);

                        switch (viewModel)
                        {
                            case AttendanceScanViewModel attendanceVm:
                                attendanceVm.AddToScanList(scannedTag);
                                attendanceVm.StopScanning();
                                break;

                            case EnrollWorkerViewModel enrollWorkerVm:
                                // In edit mode the new tag is appended after a space, e.g. "A1"
                                // plus "B2" gives "A1 B2"; otherwise it replaces TagID.
                                enrollWorkerVm.TagID = enrollWorkerVm.IsFromEditWorker ? $"{enrollWorkerVm.TagID} {scannedTag.TagID}" : scannedTag.TagID;
                                break;
                        }

                        // Stopped after any non-empty barcode, so each StartScan gives at most one
                        // read. Other view model types get no update but still stop the scanner.
                        barcodeScanner.StopScan();
                    }
                }

                catch (Exception)
                {
                }
            }
        }
    }
}
