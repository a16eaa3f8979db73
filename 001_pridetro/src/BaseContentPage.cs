/*
 * Supplies the behaviour shared by the app's pages: tap-lock state for ITapLock, a dispatcher for
 * menu choices, kiosk channel setup and logout. For kiosk mode, the user confirms, and
 * InitiateKiosk then sends progress text through MessagingCenter while CheckorCreateChannel runs.
 * CheckorCreateChannel reads the stored kiosk settings, channels and devices, picks a channel id
 * assigned to this device but not yet in use, builds the request with ConstructCreateChannelData
 * and has CrewScanManager create the channel. Logout asks the user to confirm, showing the stored
 * user name, then shows a progress dialog around the controller's logout.
 */
using pridetro.DAO;
using pridetro.Interfaces;
using pridetro.Models;
using pridetro.Models.ChannelDetails;
using pridetro.Pages;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// Class <c>BaseContentPage</c> is used across the app for common functionality to be used by all its derived classes
    /// </summary>
    public abstract class BaseContentPage : CustomContentPage, ITapLock
    {
        /// <summary>
        /// TapLock required for ITapLock interface
        /// </summary>
        public TapLockVars TapLockVars { get; set; }

        /// <summary>
        /// A null option does nothing. Options must match the labels exactly, including case, and
        /// any other string falls through the switch without effect.
        /// </summary>
        public async Task PerformMenuSelectionOperation(string option)
        {
            if (option == null)
                return;
            switch (option)
            {
                case "LOGOUT":
                    onLogoutIconPressed();
                   break;
                case "EULA":
                    await Navigation.PushAsync(new Eulapage(false));
                    break;
                case "ABOUT":
                    await Navigation.PushAsync(new AboutPage());
                    break;
                case "SETTINGS":
                    await Navigation.PushAsync(new SettingsPage());
                    break;
                case "KIOSK MODE":
                    if (await DisplayAlert("Confirmation", "Do you want to switch to KIOSK Mode?", "Yes", "No"))
                    {
                        await InitiateKiosk();
                    }
                    break;
                case "SWITCH JOBSITE":
                    await Navigation.PushAsync(new JobsiteSelectionPage());
                    break;
            }
        }

        async Task InitiateKiosk()
        {
            try
            {
                // The same message is sent with an empty string inside the success branch and
                // again after it, so on success the receiver gets the empty text twice.
                MessagingCenter.Send<BaseContentPage, string>(this, Constants.ChannelCreationDialog, "Creating Channel...");
                if (await CheckorCreateChannel())
                {
                    MessagingCenter.Send<BaseContentPage, string>(this, Constants.ChannelCreationDialog, string.Empty);
                    await DisplayAlert(UIConstants.alert, "Please configure this PrideTro Mobile application with Windows KIOSK mode & restart the machine to login to KIOSK user account.", UIConstants.OK);
                    // On success the user is told to configure kiosk mode, and the application
                    // then exits.
                    DependencyService.Get<IAssignedAccess>().ExitApplication();
                }
                MessagingCenter.Send<BaseContentPage, string>(this, Constants.ChannelCreationDialog, string.Empty);
            }
            catch (Exception ex)
            {
                // Any exception from the DAOs, parsing or channel creation is logged with its
                // message and reported with a generic alert.
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Initialize KIOSK: " + ex.Message);
                await DisplayAlert("Error", "Something went wrong while creating channels", "OK");
            }
        }

        async Task<bool> CheckorCreateChannel()
        {
            // Missing kiosk settings end the process with an error alert and a result of false.
            KIOSKSettings kioskSettings = await new KIOSKSettingsDAO().GetKIOSKSettings();
            if (kioskSettings != null)
            {
                List<ChannelDetailObject> ChannelListData = await new ChannelDAO().getChannels();

                // Looks for an existing channel whose zone_from and zone_to match the settings,
                // ignoring case through ToLower. For example, settings "A1"/"B2" match a channel
                // "a1"/"b2", and then true is returned without creating anything.
                if (ChannelListData?.Where(x => x.zone_from.ToLower().Equals(kioskSettings?.ZoneFromId?.ToLower()) && x.zone_to.ToLower().Equals(kioskSettings?.ZoneToId?.ToLower())).FirstOrDefault() == null)
                {
                    // When the channel list is null or empty, the method also returns true without
                    // creating a channel.
                    if (ChannelListData != null && ChannelListData.Any())
                    {
                        //Get deviceId based in username
                        var devices = await new DeviceDAO().getAllDevice();
                        // When no devices are stored, the method returns false without an alert.
                        if (devices != null && devices.Any())
                        {
                            // This id is the user name, an underscore constant and the jobsite
                            // code, with no device-type prefix; ConstructCreateChannelData may add
                            // that prefix.
                            var deviceID = App.username + Constants.underScore + DataManager.getDataManager().currentJobSiteDetail.code;
                            // availableChannels holds the comma-separated channel ids assigned to
                            // this device.
                            var availableChannels = devices.Where(x => x.deviceId.Equals(deviceID)).ToList().FirstOrDefault().availableChannels.Split(',').ToList();

                            var channelIdList = ChannelListData.Select(x => x.channel_id).ToList();
                            // Except yields the distinct assigned ids that no stored channel uses
                            // yet. For example, assigned "3,4,5" and used 3 and 5 give ["4"], so
                            // channel 4 is created.
                            var result = availableChannels?.Except(channelIdList).ToList();

                            if (result != null && result.Any())
                            {
                                // A non-numeric id makes int.Parse throw, which is caught in
                                // InitiateKiosk.
                                var ChannelID = int.Parse(result.FirstOrDefault());
                                return await App.CrewScanManager.CreateChannel(await ConstructCreateChannelData(ChannelID, kioskSettings));
                            }
                            else
                            {
                                // All assigned ids are taken, so the progress text is cleared and
                                // the threshold message is shown.
                                MessagingCenter.Send<BaseContentPage, string>(this, Constants.ChannelCreationDialog, string.Empty);
                                await DisplayAlert(UIConstants.error, UIConstants.ChannelThresholdMsg, UIConstants.OK);
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                await DisplayAlert(UIConstants.error, "KIOSK settings should be set before moving to KIOSK mode.", UIConstants.OK);
                return false;
            }
        }

        async Task<string> ConstructCreateChannelData(int ChannelID, KIOSKSettings kioskSettings)
        {
            string DeviceType = string.Empty;

            var userDetails = await new UserDetailsDAO().getUserDetail();
            if (userDetails != null)
            {
                // byod_support "1" adds Constants.deviceID plus the hyphen constant in front of
                // the id. Otherwise no prefix is added, and the id is just the user name,
                // underscore and jobsite code.
                DeviceType = userDetails.byod_support.Equals("1") ? Constants.deviceID : string.Empty;
            }

            DeviceType = string.IsNullOrEmpty(DeviceType) ? DeviceType : DeviceType + Constants.hypen;

            var deviceId = DeviceType + App.username + Constants.underScore + DataManager.getDataManager()?.currentJobSiteDetail?.code;

            var jsonData = new ChannelCreateRequest()
            {
                m =
                {
                    v = 1,
                    jobsite_id = App.Role != Role.JobsiteAdmin ? DataManager.getDataManager()?.currentJobSiteDetail?.code : string.Empty,
                    p =
                    {
                        new ChannelCreateRequest_P()
                        {
                            channel_id = ChannelID.ToString(),
                            zone_from = kioskSettings?.ZoneFromId,
                            zone_to =   kioskSettings?.ZoneToId,
                            validity_start = (int)(DateTime.UtcNow - Constants.epoch).TotalSeconds,
                            device_id=deviceId
                        }
                    }
                }
            };

            // The JSON string is what CrewScanManager.CreateChannel receives.
            return JsonConvert.SerializeObject(jsonData);
        }

        // Method to handle logout icon press event
        async Task onLogoutIconPressed()
        {
            await DisplayConfirmationDialog();
        }

        // Method to handle logout confirmation
        async Task DisplayConfirmationDialog()
        {
            // A null user name shows no dialog, and no logout takes place.
            var username = await new UserDetailsDAO().getUserName();

            if (username != null)
            {
                if (await DisplayAlert(UIConstants.logout, UIConstants.logoutInfo + username + UIConstants.logoutConfirmation, UIConstants.Yes, UIConstants.No))
                {
                    LogoutUser();
                }
            }
        }

        // Method to handle logout
        void LogoutUser()
        {
            var progressDialog = DependencyService.Get<IProgressDialog>();
            // The dialog cannot be cancelled and is hidden as soon as the logout call returns.
            progressDialog.Init(UIConstants.logOutMsg, false);
            progressDialog.Show();
            CrewScanController.getInstance().logout();
            progressDialog.Hide();
        }
    }
}
