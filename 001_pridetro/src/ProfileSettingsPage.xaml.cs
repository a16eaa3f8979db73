/*
 * Shows the user's profile, bound to a UserDetailsViewModel created in the constructor. The Edit
 * Profile button pushes a UserSettingsPage that is given this same view model instance. The back
 * icon pops the page, and OFFLINE_ONLINE messages from App reload the connection icon while the
 * page is showing.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace pridetro
{
    public partial class ProfileSettingsPage : BaseContentPage
    {
        UserDetailsViewModel _userDetailViewModel = null;
        public ProfileSettingsPage()
        {
            InitializeComponent();
            _userDetailViewModel = new UserDetailsViewModel();
            // The binding context is this field's instance, which is also passed to
            // UserSettingsPage.
            BindingContext = _userDetailViewModel;
            InitNavBar();
            setButtonHandler();
        }

        void InitNavBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.leftToolBarIconTap.Tapped += (sender, e) =>
            {
                // Unlike the Edit Profile button, this pop does not use the tap lock.
                Navigation.PopAsync();
            };
            NavigationBar.PageTitle.Text = Constants.profileSettingTitle;
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }
        void setButtonHandler() 
        {
            // Created once at construction, so every click pushes this same page instance.
            UserSettingsPage userSettingsPage = new UserSettingsPage(_userDetailViewModel);
            EditProfileBtn.Clicked += async (object sender, EventArgs eventArgs) =>
            {
                // The lock is released after the push completes, which keeps repeated taps from
                // pushing the page again.
                if (this.AcquireAwaitTapLock())
                {
                    await Navigation.PushAsync(userSettingsPage);
                    this.ReleaseTapLock();
                }
            };
        }
    }
}
