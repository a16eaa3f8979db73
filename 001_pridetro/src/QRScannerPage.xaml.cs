/*
 * Runs a ZXing camera scanner and hands each decoded text to a QRScannerViewModel on the main
 * thread. The view model wraps the AttendanceScanViewModel passed in. When it raises
 * NonBrimetoTagScanned, the page pauses analysis, shows an alert and then resumes. OnAppearing
 * reads the stored camera choice, starts scanning and initializes the audio service.
 * OnDisappearing stops scanning and disposes the audio service, and the back icon stops analysis
 * before popping the page.
 */
using System;
using pridetro.Models;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing;


namespace pridetro
{
    public partial class QRScannerPage : BaseContentPage
    {
        private const string PAGE_TITLE = "QR Scan";

        QRScannerViewModel viewModel;
        public QRScannerPage(AttendanceScanViewModel scanViewModel)
        {
            InitializeComponent();

            // The page binds to this wrapper rather than to the scanViewModel passed in.
            viewModel = new QRScannerViewModel(scanViewModel);
            this.BindingContext = viewModel;
            // Sets the values shown before any tag has been scanned.
            viewModel.TagCount = UIConstants.zero;
            viewModel.TagScanned = Constants.NotAvailable;

            SetNavigationBar();

            viewModel.NonBrimetoTagScanned += async (sender, e) =>
            {
                // Analysis is paused while the alert is open so further frames raise no new
                // results, and it is turned back on after the alert is dismissed.
                QRScanner.IsAnalyzing = false;
                await DisplayAlert(UIConstants.alert, "QR code scanned is not a brimeto tag.", UIConstants.OK);
                QRScanner.IsAnalyzing = true;
            };
        }

        private void SetNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            NavigationBar.PageTitle.Text = PAGE_TITLE;
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.leftToolBarIconTap.Tapped += HandleDoneBtnClicked;
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
        }

        public async void HandleDoneBtnClicked(object sender, EventArgs e)
        {
            // Analysis stops before the tap lock is checked, so even a tap that the lock rejects
            // halts decoding.
            QRScanner.IsAnalyzing = false;
            if (this.AcquireAwaitTapLock())
            {
                await Navigation.PopAsync();
                this.ReleaseTapLock();
            }
        }

        // QR-Code Scan
        public void HandleOnScanResult(Result result)
        {
            // The scan callback can arrive off the UI thread, so the view model is called on the
            // main thread to update its bound properties.
            Device.BeginInvokeOnMainThread(() =>
            {
                viewModel.SetWorkerForTagScanned(result.Text);
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });

            Device.BeginInvokeOnMainThread(async () =>
            {
                // Reads the first ScanCameraOption row from the local database, if there is one.
                var cameraOption = await DBHandler.Instance.GetDataBase().Table<ScanCameraOption>().FirstOrDefaultAsync();
                // Camera choice applies only when the stored scan option is exactly "Camera";
                // otherwise the scanner keeps its current setting. If the table has no row,
                // FirstOrDefaultAsync returns null and the current setting is kept.
                if (cameraOption?.SelectedScanOption == "Camera")
                {
                    if (cameraOption.SelectedCameraOption == "Front")
                    {
                        QRScanner.Options.UseFrontCameraIfAvailable = true;
                    }
                    else 
                    {
                        QRScanner.Options.UseFrontCameraIfAvailable = false;
                    }
                }
                // Scanning starts only after the camera option has been applied, so the scanner
                // opens with the chosen camera.
                QRScanner.IsScanning = true;
            });
            // Set right away, while IsScanning waits for the database read above.
            QRScanner.IsAnalyzing = true;

            // Paired with dispose in OnDisappearing, so each appearance initializes the audio
            // service again.
            DependencyService.Get<IAudio>().init();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Stops both the camera feed and decoding when the page is hidden.
            QRScanner.IsScanning = false;
            QRScanner.IsAnalyzing = false;

            DependencyService.Get<IAudio>().dispose();
        }
    }
}
