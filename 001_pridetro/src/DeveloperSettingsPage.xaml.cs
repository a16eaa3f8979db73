/*
 * Edits developer settings: a developer-mode switch, the platform base URL (editable only while
 * that mode is on) and a beacon switch. The constructor reads the stored settings once from
 * IUserDefaults into devPreferenceDict and the controls. The switch handlers only record pending
 * values in IsDevModeOn and _useIBeacon. onSettingsSaved checks that the URL is absolute, derives
 * an image URL id from it, and writes everything to user defaults, App.CrewScanManager and
 * App.IsDevelopersModeOn before popping the page. Both back paths go through handleBackPress,
 * which compares the pending values with the stored ones.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Net.NetworkInformation;
using System.Collections.ObjectModel;
using pridetro.Models;
using Xamarin.Essentials;

namespace pridetro
{
    public partial class DeveloperSettingsPage : BaseContentPage
    {
        /// <summary>
        /// Pending developer-mode value from HandleToggled. It reaches App.IsDevelopersModeOn only
        /// in onSettingsSaved, and handleBackPress compares the two to find unsaved changes.
        /// </summary>
        public bool IsDevModeOn { get; set; }

        private ObservableCollection<String> ScanOptionsList;
        private ObservableCollection<String> CameraOptionsList;
        private ScanCameraOption SelectedScanCamaraOptions;
        String errorMessage;

        bool IsEmpowerConnected = false;
        /// <summary>
        /// Snapshot of the stored settings taken in the constructor. onSettingsSaved builds a local
        /// dictionary of the same name, so this field keeps the values loaded when the page was
        /// created.
        /// </summary>
        Dictionary<String, String> devPreferenceDict;
        String deviceID;
        bool _useIBeacon;

        public DeveloperSettingsPage()
        {
            InitializeComponent();
            setNavigationBar();
            devPreferenceDict = DependencyService.Get<IUserDefaults>().getDevSettings();
            platformURLText.Text = devPreferenceDict.ContainsKey("BaseURL") ? devPreferenceDict["BaseURL"] : Constants.BaseUrl;
            platformURLText.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
            // When the stored mode is off, the switch keeps its default and no toggle event fires,
            // so IsDevModeOn keeps its default false, which matches.
            DeveloperSwitch.IsToggled = App.IsDevelopersModeOn;
            // Setting IsToggled raises HandleBeaconToggled, which copies the stored beacon choice.
            BeaconSwitch.IsToggled = DependencyService.Get<IUserDefaults>().GetBeaconSettings();
            // Read once here and saved unchanged as DEVICE_ID and passed to
            // updateDeveloperSettings.
            deviceID = Constants.deviceID;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Re-synced on every appearance, and the URL field follows the pending mode rather
            // than the stored one.
            DeveloperSwitch.IsToggled = App.IsDevelopersModeOn;
            platformURLText.IsEnabled = IsDevModeOn;
            //subscribing to connectivity change event
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.InternetIcon.ImageSource = Xamarin.Forms.ImageSource.FromFile(ImageConstants.InternetConnection);
            });

            //getting version and device details for showing on page
            Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(async () =>
            {
                versionSpan.Text = DependencyService.Get<IVersionHandler>().GetBuildNumber();
                deviceIDSpan.Text = await DependencyService.Get<IDeviceManager>().GetDeviceSerialNumber();
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    

        private void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = Xamarin.Forms.ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.leftToolBarIconTap.Tapped += (sender, e) =>
            {
                handleBackPress();
            };
            NavigationBar.PageTitle.Text = UIConstants.settingsBtnName;
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = Xamarin.Forms.ImageSource.FromFile(ImageConstants.InternetConnection);
        }

        /// <summary>
        /// Asks before leaving only when the mode or URL differs from what is stored; answering yes
        /// saves (which pops the page on success), answering no pops the page.
        /// </summary>
        private async void handleBackPress()
        {
            // Falls back to the built-in base URL when no "BaseURL" was ever saved, as the
            // constructor does.
            var oldURLText = devPreferenceDict.ContainsKey("BaseURL") ? devPreferenceDict["BaseURL"] : Constants.BaseUrl;
            // Either difference counts as unsaved. A beacon change alone does not trigger the
            // prompt.
            if (App.IsDevelopersModeOn != IsDevModeOn || !oldURLText.Equals(platformURLText.Text))
            {
                var userResponse  = await DisplayAlert(UIConstants.alert, UIConstants.changesUnsavedAlert, UIConstants.Yes, UIConstants.No);
                if (userResponse)
                {
                    // Saving pops the page on success and keeps it open on invalid input.
                    onSettingsSaved(this, EventArgs.Empty);
                }
                else
                {
                    await Navigation.PopAsync();
                }
            }
            else
            {
                 await Navigation.PopAsync();
            }
        }

        private async void onSettingsSaved(System.Object sender, System.EventArgs e)
        {
            // The tap lock stops a second tap from saving twice. If the lock is already held, the
            // call does nothing, and both branches release it afterwards.
            if (TapLockExtensions.AcquireTapLock(this))
            {
                if (areFieldsValid())
                {
                    var BaseUrl = "";
                    var BaseImageUrlId = "";
                    if (platformURLText.Text != null)
                    {
                        BaseUrl = platformURLText.Text;
                    }

                    var urlParts = BaseUrl.Split("_".ToCharArray(), 2);
                    foreach (var urlPart in urlParts)
                    {
                        if (urlPart.EndsWith(".com/") || urlPart.StartsWith("http"))
                        {
                            BaseImageUrlId = urlPart;
                            break;
                        }
                    }

                    var devPreferenceDict = new Dictionary<String, String>()
                    {
                        {"BaseURL", BaseUrl },
                        {"DEVICE_ID", deviceID },
                        {"BASE_IMAGE_URL_ID", BaseImageUrlId },
                    };

                    //Save Constants in Userdefaults and CrewScanManager

                    DependencyService.Get<IUserDefaults>().setDevSettings(devPreferenceDict);
                    App.CrewScanManager.updateDeveloperSettings(BaseUrl, deviceID, BaseImageUrlId);
                    // The in-memory mode is set before it is persisted, so the rest of the app
                    // sees the new mode as soon as the page pops.
                    App.IsDevelopersModeOn = IsDevModeOn;
                    DependencyService.Get<IUserDefaults>().setDevModeSetting(IsDevModeOn);
                    DependencyService.Get<IUserDefaults>().SetBeaconSettings(_useIBeacon);
                    await Navigation.PopAsync();
                }
                else
                {
                    // errorMessage was just set by areFieldsValid.
                    await DisplayAlert("Error", errorMessage, "OK");
                }
                TapLockExtensions.ReleaseTapLock(this);
            }
        }

        private async void onCancelPressed(System.Object sender, System.EventArgs e)
        {
            await Navigation.PopAsync();
        }

        private bool areFieldsValid()
        {
            var isUrlValid = false;
            if (platformURLText.Text != null)
            {
                // Relative or malformed text fails TryCreate, and null text leaves isUrlValid
                // false.
                isUrlValid = Uri.TryCreate(platformURLText.Text, UriKind.Absolute, out var parsedUrl);
            }
            if (!isUrlValid)
            {
                errorMessage = "Platform URL field is invalid";
                return isUrlValid;
            }
            return isUrlValid;
        }

        private void HandleToggled(object sender, ToggledEventArgs e)
        {
            IsDevModeOn = e.Value;
            platformURLText.IsEnabled = IsDevModeOn;
        }

        /// <summary>
        /// Returning true cancels the default back action, so handleBackPress alone decides whether
        /// to prompt or pop.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            handleBackPress();
            return true;
        }

        private void HandleBeaconToggled(object sender, ToggledEventArgs beaconEvent)
        {
            // Kept only in memory until onSettingsSaved stores it.
            _useIBeacon = beaconEvent.Value;
        }
    }
}
