using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using pridetro.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Path = System.IO.Path;

namespace pridetro.Droid
{
    /// <summary>
    /// Hosts the Forms application. SplashActivity starts it; it registers the platform
    /// implementations that carry no Dependency attribute, creates the reader singleton and loads
    /// App.
    /// </summary>
    [Activity(Label = "PrideTro"
         , Icon = "@drawable/ic_app"
         , ConfigurationChanges = ConfigChanges.ScreenSize
         , ScreenOrientation = ScreenOrientation.Portrait
         , WindowSoftInputMode = Android.Views.SoftInput.AdjustResize)]
    public class MainActivity : FormsApplicationActivity
    {
        /// <summary>
        /// The request code DocumentHelper.OpenImagePicker starts the camera with.
        /// </summary>
        private const int REQUEST_CAMERA = 0;

        public static Context Context { get; private set; }

        public static Activity AndroidActivity { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Context = this;
            AndroidActivity = this;
            Forms.Init(this, savedInstanceState);

            DependencyService.Register<IUserDefaults, UserDefaults>();
            DependencyService.Register<IDocumentHelper, DocumentHelper>();
            DependencyService.Register<INetworkConnectivity, NetworkConnectivity>();
            DependencyService.Register<IDeviceManager, DeviceManager>();
            DependencyService.Register<IDatabaseHelper, DatabaseHelper>();
            DependencyService.Register<IExportReportHandler, ExportReportHandler>();
            DependencyService.Register<IAppPackageManager, AppPackageManager>();
            DependencyService.Register<IBluetoothConnectivity, BluetoothBeaconManager>();
            DependencyService.Register<IProgressDialog, ProgressDialogHelper>();
            DependencyService.Register<IQRCodeScanner, QRCodeScanner>();
            DependencyService.Register<IRFIDEmpower, Dependency_Service.RFIDEmpower>();
            DependencyService.Register<IRFIDConnectivity, RfidScanManager>();
            LoggingAndReporting.Instance.RegisterForApplicationFailures();
            PrivoTia.Ugi.CreateSingleton();

            LoadApplication(new App());
        }

        /// <summary>
        /// The camera hands its picture back as a thumbnail in the "data" extra. It is saved as a
        /// PNG in the image folder, and its file name goes to the action the picker was opened with.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == REQUEST_CAMERA && resultCode == Result.Ok && data?.Extras?.Get("data") is Bitmap picture)
            {
                var documentHelper = DependencyService.Get<IDocumentHelper>();
                var fileName = "IMG_" + documentHelper.GetDocumentID() + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".png";
                using (var stream = File.Create(Path.Combine(documentHelper.PridetroImageFolder, fileName)))
                {
                    picture.Compress(Bitmap.CompressFormat.Png, 100, stream);
                }
                documentHelper.savePickedImage(fileName);
            }
        }
    }
}
