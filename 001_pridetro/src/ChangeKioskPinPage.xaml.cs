/*
 * Lets the user set a new numeric kiosk PIN. The click handler checks both entries, XORs the
 * parsed PIN with a fixed key and passes the result as a decimal string to UpdateKIOSKPIN.
 * UpdateKIOSKPIN writes that string into the stored kiosk settings through the DAO. Leaving the
 * page while either entry holds text first asks the user to confirm discarding it.
 */
using pridetro.DAO;
using pridetro.Models;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace pridetro
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChangeKioskPinPage : BaseContentPage
    {
        /// <summary>
        /// The PIN is XORed with this key before it is stored; XORing the stored value with the
        /// same key gives back the PIN.
        /// </summary>
        int securedKey = 963852741;
        public ChangeKioskPinPage()
        {
            InitializeComponent();
            setNavigationBar();
            appNameFirst.TextColor = Color.FromHex(Constants.appNameColor);
            appNameSecond.TextColor = Color.FromHex(Constants.appNameColor);
            ChangePIN.TextColor = Color.FromHex(Constants.btnTextColor);
            ChangePIN.BackgroundColor = Color.FromHex(Constants.btnColor);

        }

        private void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            // The user is only asked when something was typed. Answering No keeps the user on the
            // page; otherwise the page is popped.
            NavigationBar.leftToolBarIconTap.Tapped += async (sender, e) =>
            {
                if (!String.IsNullOrEmpty(newPINEntry.Text) || !String.IsNullOrEmpty(confirmPINEntry.Text))
                {
                    bool isDiscard = await DisplayAlert(UIConstants.alert, UIConstants.SettingsDiscardMsg, UIConstants.Yes, UIConstants.No);
                    if (!isDiscard)
                        return;
                }

                _ = Navigation.PopAsync();
            };

            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            NavigationBar.PageTitle.Text = UIConstants.ChangeKioskPIN;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The subscription is keyed on this page and refreshes the connectivity icon each time
            // the app sends the offline/online message.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });

            
        }

        protected override bool OnBackButtonPressed()
        {
            // The alert is queued on the main thread and its answer is not used. The base result
            // returned below is decided right away, without waiting for it.
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (!String.IsNullOrEmpty(newPINEntry.Text) || !String.IsNullOrEmpty(confirmPINEntry.Text))
                    await DisplayAlert(UIConstants.alert, UIConstants.SettingsDiscardMsg, UIConstants.Yes, UIConstants.No);
            });
            return base.OnBackButtonPressed();
        }

        async void ChangePIN_Clicked(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(newPINEntry.Text) || String.IsNullOrEmpty(confirmPINEntry.Text))
            {
                Error.Text = "Either of the fields cannot be empty.";
                return;
            }
            // Empty strings would also match this pattern, but the check above has already
            // rejected them.
            if (!Regex.IsMatch(newPINEntry.Text, "^[0-9]*$") || !Regex.IsMatch(confirmPINEntry.Text, "^[0-9]*$"))
            {
                Error.Text = "PIN should contain only numbers from 0-9";
                return;
            }
            if (newPINEntry.Text != confirmPINEntry.Text)
            {
                Error.Text = "Entered PIN are not matched. Please try again!";
                return;
            }

            // Parsing drops leading zeros, so "0123" and "123" give the same stored value.
            int param1 = Int32.Parse(confirmPINEntry.Text);
            int encryptedPIN = param1 ^ securedKey;



            try
            {
                await UpdateKIOSKPIN(encryptedPIN.ToString());
            }
            catch (Exception ex)
            {
                // If reading or writing the settings fails, its message is shown here and the page
                // stays open.
                Error.Text = ex.Message;
                return;
            }
            Error.Text = string.Empty;
            await DisplayAlert(UIConstants.success, UIConstants.KioskPINChangedSuccessMsg, UIConstants.OK);
            await Navigation.PopAsync();
        }
        public async Task UpdateKIOSKPIN(string encryptedPIN)
        {
            KIOSKSettingsDAO kioskSettingDAO = new KIOSKSettingsDAO();
           KIOSKSettings kioskSetting = await kioskSettingDAO.GetKIOSKSettings();
            // When no settings are stored yet, a new object is created so the PIN is still saved.
            KIOSKSettings data=kioskSetting==null?new KIOSKSettings():kioskSetting;
            data.DevicePIN = encryptedPIN.ToString();
            await kioskSettingDAO.UpdateKIOSKSettings(data);
        }
    }
}
