/*
 * Checks that a username and password were entered, then signs in through the CrewScanController
 * singleton while a progress dialog is shown. After a successful login it decides whether the Eula
 * page is needed. The same user as last time reuses the locally stored acceptance flag, and a
 * different user forces a server check. Once the Eula is accepted, the jobsite list is fetched and
 * the app navigates to jobsite selection. While the page is visible, RestService network-error
 * messages set hasNetworkFailed, which hides the page's own failure alerts until the flow ends and
 * clears it. Every alert uses IMessagingService on UWP and UserDialogs on other platforms.
 */
using Acr.UserDialogs;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace pridetro
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : BaseContentPage
    {
        string username;
        string password;
        /// <summary>
        /// Set by the controller's EulaCancelledEvent and cleared at the start of each server Eula
        /// check. When it is true, DisplayEulaOrFetchJobsite stays on this page instead of opening
        /// the Eula page.
        /// </summary>
        bool isEulaCallCancelled = false;
        /// <summary>
        /// Progress Dialog
        /// </summary>
        IProgressDialog _progressDialog;
        /// <summary>
        /// Once Network failure is set, it's not allowed to display any error dialogs
        /// </summary>
        bool hasNetworkFailed;
        public LoginPage()
        {
            InitializeComponent();
            BackgroundColor = Color.FromHex(Constants.backgroundGreyColor);
            NavigationPage.SetHasNavigationBar(this, false);
            userNameText.Style = SharedUtils.getStyleForEntry();
            /// Add UI
            this.Content = loginLayout;
            // The subscription is on the controller singleton, so a cancellation raised during
            // FetchEulaAcceptedDate reaches this page while checkEulaAcceptanceFromServer is still
            // awaiting.
            CrewScanController.getInstance().EulaCancelledEvent += (sender, e) => isEulaCallCancelled = true;

            // UWP gets a fixed 100x100 logo; other platforms keep the size set in XAML.
            if (Device.RuntimePlatform == Device.UWP)
            {
                appLogo.WidthRequest = 100;
                appLogo.HeightRequest = 100;
            }

        }
        protected override void OnAppearing()
        {
            base.OnAppearing();

            /// Network failure Event handler
            MessagingCenter.Subscribe<RestService, string>(this, Constants.networkError, (sender, values) =>
            {
                // The flag is set before the dialog appears, so onLogin and getJobsiteList, which
                // check it after their awaits return, skip their own error alert and the user sees
                // only one.
                hasNetworkFailed = true;
                // Only the networkUnavailable payload gets its own message; any other payload
                // shows the generic LoginFailed text, and the payload itself is never displayed.
                if (values.Equals(Constants.networkUnavailable))
                {
                    if (Device.RuntimePlatform == Device.UWP)
                    {
                        Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
                    }
                    else
                    {
                        UserDialogs.Instance.Alert(UIConstants.networkUnavailableMsg, UIConstants.error, UIConstants.OK);
                    }
                }
                else
                {
                    if (Device.RuntimePlatform == Device.UWP)
                    {
                        Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.LoginFailed, UIConstants.OK);
                    }
                    else
                    {
                        UserDialogs.Instance.Alert(UIConstants.LoginFailed, UIConstants.error, UIConstants.OK);
                    }
                }
            });
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // On UWP the padding follows orientation: portrait gets 30 on the sides and 60 on top,
            // landscape gets 160 on the sides. When width equals height, the padding is left
            // unchanged.
            if(Device.RuntimePlatform == Device.UWP)
            {
                if(width<height)
                {
                    loginLayout.Padding = new Thickness(30, 60, 30, 30);
                }
                else if( width > height)
                {
                    loginLayout.Padding = new Thickness(160, 30, 160, 30);
                }
            }
        }

        /// <summary>
        /// Display Eula page if Eula is not accepted, otherwise display Jobsite selection.
        /// </summary>
        /// <returns></returns>
        async Task DisplayEulaOrFetchJobsite(bool hasEulaAccepted = false)
        {
            // When the caller passes true (same user with stored acceptance), the server
            // round-trip is skipped.
            if (!hasEulaAccepted)
            {
                /// Check If Eula is accepted already.
                hasEulaAccepted = await checkEulaAcceptanceFromServer();
            }
            if (hasEulaAccepted)
            {
                // Acceptance is persisted here so a later login by the same user can skip the
                // server check.
                DependencyService.Get<IUserDefaults>().setEulaAccepted(true);
                await getJobsiteList();
                // The logged-in flag is set once getJobsiteList returns, whether or not a jobsite
                // was found.
                DependencyService.Get<IUserDefaults>().setLoggedIn(true);
            }
            else
            {
                // A cancellation during the server check leaves the user on the login page rather
                // than opening the Eula page.
                if (!isEulaCallCancelled)
                {
                    App.ApplicationInstance.setEulapageAsNavigation(new Eulapage(true));
                }
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Pairs with the subscription in OnAppearing, so network errors raised while another
            // page is shown don't produce alerts from this one.
            MessagingCenter.Unsubscribe<RestService, string>(this, Constants.networkError);
        }

        /// <summary>
        /// Launch Developer settings if login screen is tapped multiple times.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        async void OnDevSettingsPressed(object sender, EventArgs e)
        {

            // The push runs only when AcquireAwaitTapLock returns true, and ReleaseTapLock is
            // called after the push completes.
            if (this.AcquireAwaitTapLock())
            {
                await Navigation.PushAsync(new DeveloperSettingsPage());
                this.ReleaseTapLock();
            }
        }
        async void onLogin(object sender, EventArgs e)
        {
            username = userNameText.Text;
            password = passwordText.Text;
            // Both fields are tested before each one alone, so two empty fields give one combined
            // message. Null and "" are treated the same.
            if (string.IsNullOrEmpty(username) && string.IsNullOrEmpty(password))
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.emptyUserPwd, UIConstants.OK);
                }
                else
                {
                    UserDialogs.Instance.Alert(UIConstants.emptyUserPwd, UIConstants.error, UIConstants.OK);
                }
            }
            else if (string.IsNullOrEmpty(username))
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.emptyUser, UIConstants.OK);
                }
                else
                {
                    UserDialogs.Instance.Alert(UIConstants.emptyUser, UIConstants.error, UIConstants.OK);
                }
            }
            else if (string.IsNullOrEmpty(password))
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.emptyPwd, UIConstants.OK);
                }
                else
                {
                    UserDialogs.Instance.Alert(UIConstants.emptyPwd, UIConstants.error, UIConstants.OK);
                }
            }
            else
            {
                // The dialog stored here is reused by checkEulaAcceptanceFromServer and
                // getJobsiteList, so those methods may only run after this branch has assigned it.
                _progressDialog = DependencyService.Get<IProgressDialog>();
                _progressDialog.Init(UIConstants.loggingIn, false);
                _progressDialog.Show();
                bool hasLoggedIn = await CrewScanController.getInstance().login(username, password);
                _progressDialog.Hide();
                if (hasLoggedIn)
                {
                    /// Display Eula Page only if username is different , else proceed to jobsite selection directly
                    bool hasEulaAccepted = false;
                    // For example, if App.username is "a" and "b" logs in, the stored flag is
                    // cleared and hasEulaAccepted stays false, forcing a server check. If "a" logs
                    // in again, the stored flag decides.
                    if (username != App.username)
                    {
                        DependencyService.Get<IUserDefaults>().setEulaAccepted(false);
                    }
                    else
                    {
                        hasEulaAccepted = DependencyService.Get<IUserDefaults>().eulaAccepted();
                    }
                    // Updated before the Eula and jobsite step, so the next login compares against
                    // this user.
                    App.username = username;
                    await DisplayEulaOrFetchJobsite(hasEulaAccepted);
                }
                else
                {
                    // The wrong-credentials alert shows only when no network error arrived during
                    // the login call. The password field is cleared so the user retypes it.
                    if (!hasNetworkFailed)
                    {
                        passwordText.Text = "";
                        if (Device.RuntimePlatform == Device.UWP)
                        {
                            await Task.Delay(500);
                            DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.incorrectUserPwd, UIConstants.OK);
                        }
                        else
                        {
                            UserDialogs.Instance.Alert(UIConstants.incorrectUserPwd, UIConstants.error, UIConstants.OK);
                        }
                    }
                }
            }
            /// Reset Network failure status
            resetNetworkStatus();
        }

        async Task<bool> checkEulaAcceptanceFromServer()
        {
            /// Reset value
            isEulaCallCancelled = false;

            _progressDialog.Init(UIConstants.FetchingEulaAcceptance, false);
            _progressDialog.Show();
            string acceptedDate = await CrewScanController.getInstance().FetchEulaAcceptedDate();
            _progressDialog.Hide();
            // A null or empty date, or one equal to Constants.Zero, means not accepted; any other
            // string counts as accepted.
            bool hasEulaAccepted = !(string.IsNullOrEmpty(acceptedDate) || acceptedDate.Equals(Constants.Zero));
            if (hasEulaAccepted)
            {
                DependencyService.Get<IUserDefaults>().setEulaAccepted(true);
            }
            return hasEulaAccepted;
        }

        async Task getJobsiteList()
        {
            _progressDialog.Init(UIConstants.fetchingJobsite, false);
            _progressDialog.Show();
            JobSite site = await CrewScanController.getInstance().getJobSite();
            _progressDialog.Hide();
            // A non-null jobsite replaces the navigation root with JobsiteSelectionPage. A null
            // result shows an error unless a network failure was already reported.
            if (site != null)
            {
                App.ApplicationInstance.setJobsiteListAsNavigation(new JobsiteSelectionPage());
                App.username = username;
            }
            else
            {
                if (!hasNetworkFailed)
                {
                    if (Device.RuntimePlatform == Device.UWP)
                    {
                        await Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.jobsiteListErrorMsg, UIConstants.OK);
                    }
                    else
                    {
                        UserDialogs.Instance.Alert(UIConstants.jobsiteListErrorMsg, UIConstants.error, UIConstants.OK);
                    }
                }
            }
            /// Reset Network failure status
            resetNetworkStatus();
        }

        /// <summary>
        /// Resetting Network status
        /// </summary>
        void resetNetworkStatus()
        {
            // Cleared at the end of each flow so the next attempt can show its own alerts again.
            hasNetworkFailed = false;
        }
    }
}
