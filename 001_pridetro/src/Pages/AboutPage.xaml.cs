/*
 * Shows an About screen with the app build number and the device serial number on a grey
 * background, under a custom navigation bar that has a back icon and an internet icon. The
 * constructor sets up the bar. Each OnAppearing subscribes to App's OFFLINE_ONLINE message, which
 * resets the internet icon image, and fills the version and device ID spans on the main thread.
 * Both the hardware back button and the bar's left icon pop this page.
 */
using System;
using pridetro.Helper;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace pridetro.Pages
{
    public partial class AboutPage : BaseContentPage
    {

        public AboutPage()
        {
            InitializeComponent();
            setNavigationBar();
            this.BackgroundColor = Color.FromHex(Constants.layoutBgGreyColor);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();


            // background to foreground call of net connectivisty
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, async (args) =>
            {
                //image source for connectivity
                this.NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });

            // The version is set at once, while the device ID span is filled only after the serial
            // number lookup completes.
            MainThread.InvokeOnMainThreadAsync(async () =>
            {
                //get version
                this.versionSpan.Text = DependencyService.Get<IVersionHandler>().GetBuildNumber();

                //get device ID
                this.deviceIDSpan.Text = await DependencyService.Get<IDeviceManager>().GetDeviceSerialNumber();

            });


        }


        protected override bool OnBackButtonPressed()
        {
            Navigation.PopAsync();

            // Returning true marks the back press as handled, so only the PopAsync above
            // navigates.
            return true;
        }

        ///set navigation bar Title
        void setNavigationBar()
        {
            // The system bar is hidden because this page draws its own NavigationBar control.
            NavigationPage.SetHasNavigationBar(this, false);

            this.NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);

            ///tap event of left control
            this.NavigationBar.leftToolBarIconTap.Tapped += (sender, e) =>
            {
                Navigation.PopAsync();
            };

            this.NavigationBar.PageTitle.Text = "ABOUT";

            this.NavigationBar.IsOnlyInternetBtn = true;

            //image Source
            this.NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
        }
    }
}
