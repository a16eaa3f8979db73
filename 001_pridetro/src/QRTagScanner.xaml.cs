/*
 * Runs a camera QR scanner, turns the scanned text into a tag ID and writes it into the shared
 * enrollment view model, then pops back to the previous page. The scan handler, the hardware back
 * button and the custom back icon all pop under the same tap lock, so only one pop can start at a
 * time. On appearing, the stored camera choice is read from the local database before scanning
 * begins, and on UWP a custom navigation bar replaces the platform one.
 */
using System;

using Xamarin.Forms;
using Newtonsoft.Json;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using System.Net.Http;
using pridetro.Models;
using ZXing;
using ZXing.Mobile;

namespace pridetro
{
    [XamlCompilation(XamlCompilationOptions.Compile)]


    public partial class QRTagScanner : BaseContentPage
    {
        EnrollWorkerViewModel viewModel;
        public QRTagScanner(EnrollWorkerViewModel viewModel)
        {
            InitializeComponent();
           
            if (Device.RuntimePlatform == "UWP")
            {
                NavigationBar.IsVisible = true;
                SetNavigationBar();
            }
        
            this.viewModel = viewModel;
            QRScanner.OnScanResult +=  result =>
            {
                string tagId = string.Empty;
                if (result.Text.Contains("/"))
                {
                    // Slash-separated text needs at least three segments; segments 1 and 2 are
                    // parsed as integers and formatted after the prefix, e.g. "a/5/12" gives
                    // prefix + 5 in major format + 12 in minor format.
                    string[] tagIds = result.Text.Split('/');
                    if (tagIds.Length > 2)
                    {
                        // A non-numeric segment throws, and the empty catch leaves tagId empty, as
                        // does text with fewer than three segments.
                        try
                        {
                            tagId = (Constants.IBeaconPrefix + Convert.ToInt32(tagIds[1]).ToString(Constants.IBeaconMajorFormat) + Convert.ToInt32(tagIds[2]).ToString(Constants.IBeaconMinorFormat)).TrimEnd('\n');
                        }
                        catch
                        {

                        }

                    }
                }
                else
                {
                    tagId = result.Text;
                }
                // When editing a worker, the new ID is appended after a space to the existing
                // TagID; otherwise it replaces it.
                this.viewModel.TagID = viewModel.IsFromEditWorker ? this.viewModel.TagID + (" " + tagId) : tagId ;
                // Stops frame decoding so the handler does not fire again while the page is
                // popping.
                QRScanner.IsAnalyzing = false;

                if (this.AcquireAwaitTapLock())
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Navigation.PopAsync();
                    });
                    // The lock is released once the pop is queued, not after it finishes.
                    this.ReleaseTapLock();
                }
               
            };
        }



        protected override bool OnBackButtonPressed()
        {
            if (this.AcquireAwaitTapLock())
            {

                Navigation.PopAsync();
                this.ReleaseTapLock();
            }
            return base.OnBackButtonPressed();

        }

        void SetNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.PageTitle.Text = "Scan QR Code";
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.leftToolBarIconTap.Tapped += async (sender, e) =>
            {
                QRScanner.IsAnalyzing = false;

                if (this.AcquireAwaitTapLock())
                {

                    await Navigation.PopAsync();
                    this.ReleaseTapLock();

                }

            };
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Each OFFLINE_ONLINE message from App refreshes the connection icon.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
            Device.BeginInvokeOnMainThread(async () =>
            {

                ScanCameraOption scanner = await pridetro.DBHandler.Instance.GetDataBase().Table<ScanCameraOption>().FirstOrDefaultAsync();
                // With no stored row, the null-conditional skips the camera choice and scanning
                // starts with default options.
                if (scanner?.SelectedScanOption == "Camera")
                {
                    if (scanner.SelectedCameraOption == "Front")
                    {
                        QRScanner.Options.UseFrontCameraIfAvailable = true;

                    }
                    else
                    {
                        QRScanner.Options.UseFrontCameraIfAvailable = false;
                    }

                }
                QRScanner.IsScanning = true;
            });
            // Set at once, before the database read that starts scanning has finished.
            QRScanner.IsAnalyzing = true;

        }






    }
}
