/*
 * Backs a form page that enrolls a new trade from a name, a description and an id. The save button
 * runs addTrade, which validates the entries and passes a TradeDetailObject to
 * CrewScanController.enrollTrade behind a progress dialog. A non-empty returned id clears the
 * form, raises TradeAdded and pops the page. A network-error message arriving through
 * MessagingCenter sets a flag, and that flag suppresses the page's generic failure alert for the
 * same attempt. The flag is cleared after each save that reached the server call.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using pridetro.Models.TradeDetails;
using Xamarin.Forms;

namespace pridetro
{
    public partial class AddTradePage : ContentPage
    {
        /// <summary>
        /// Starts with an empty handler, so it is raised without a null check. It carries the trade
        /// name and the id the server returned.
        /// </summary>
        public event EventHandler<TradeSelectedEventArgs> TradeAdded = delegate { };
        /// <summary>
        /// Filled by areFieldsValid and shown by addTrade when validation fails.
        /// </summary>
        string errorMessage;
        /// <summary>
        /// Set to true by the networkError subscription, so a failed save does not add a second,
        /// generic alert. ResetNetworkStatus clears it after each server attempt.
        /// </summary>
        bool _hasNetworkFailed;

        public AddTradePage()
        {
            InitializeComponent();
            setNavigationBar();
            setButtons();
            // On UWP only, the three field labels are shown in bold.
            if(Device.RuntimePlatform == "UWP")
            {
                tradeName.FontAttributes = FontAttributes.Bold;
                tradeDescription.FontAttributes = FontAttributes.Bold;
                ID.FontAttributes = FontAttributes.Bold;
            }
        }

        public void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.leftToolBarIconTap.Tapped += (sender, e) =>
            {
                Navigation.PopAsync();
            };
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            NavigationBar.PageTitle.Text = UIConstants.addNewTradeTitle;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            MessagingCenter.Subscribe<RestService, string>(this, Constants.networkError, (sender, values) =>
            {

                _hasNetworkFailed = true;
                // Network unavailability gets a fixed user-facing message. Any other error payload
                // is shown as it arrives.
                if (values.Equals(Constants.networkUnavailable))
                {
                    DisplayAlert(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
                }
                else
                {
                    DisplayAlert(UIConstants.error, values, UIConstants.OK);
                }

            });

            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }


        /// <summary>
        /// Async void click handler. Validation failures alert immediately, while valid input goes
        /// through the server call, the result alerts and the network-flag reset.
        /// </summary>
        public async void addTrade(object sender, EventArgs e)
        {
            if (areFieldsValid())
            {
                TradeDetailObject trade = new TradeDetailObject();
                trade.name = tradeNameEntry.Text;
                trade.description = tradeDescriptionEntry.Text;
                // The id is copied from its entry as typed. areFieldsValid does not check it, so
                // it may be empty or null.
                trade.id = tradeIDEntry.Text;

                IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init(Constants.Saving, false);
                dialog.Show();

                // enrollTrade returns the new id as a string. A null or empty string counts as
                // failure.
                var tradeID = await CrewScanController.getInstance().enrollTrade(trade);
                dialog.Hide();

                if (!string.IsNullOrEmpty(tradeID))
                {
                    if (Device.RuntimePlatform == "UWP")
                    {
                        await Task.Delay(500);
                        // UWP and Android title the success dialog with UIConstants.alert, while
                        // iOS uses UIConstants.success.
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.alert, Constants.tradeEnrollSuccessMsg, UIConstants.OK);
                    }
                    else if(Device.RuntimePlatform == "Android")
                    {
                        UserDialogs.Instance.Alert(Constants.tradeEnrollSuccessMsg, UIConstants.alert, UIConstants.OK);
                    }
                    else if(Device.RuntimePlatform == "iOS")
                    {
                        await DisplayAlert(UIConstants.success, Constants.tradeEnrollSuccessMsg, UIConstants.OK);
                    }
                    // Clearing the entries first does not change the event data, which is read
                    // from the trade object.
                    resetAllTextFields();
                    TradeAdded(this, new TradeSelectedEventArgs { tradeName = trade.name, tradeID = tradeID });
                    await Navigation.PopAsync();
                }
                else
                {
                    // When the network-error subscription has already alerted for this attempt, no
                    // failure message is shown here.
                    if (!_hasNetworkFailed)
                    {
                        if (Device.RuntimePlatform == "UWP")
                        {
                            await Task.Delay(500);
                            DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.alert, Constants.tradeEnrollFailureMsg, UIConstants.OK);
                        }
                        else
                        {
                            UserDialogs.Instance.Alert(Constants.tradeEnrollFailureMsg, UIConstants.alert, UIConstants.OK);
                        }
                    }
                }

                // Runs after both success and failure, but not on the invalid-input path, which
                // never reaches the server.
                ResetNetworkStatus();

            }
            else
            {
                if(Device.RuntimePlatform == "UWP")
                {
                    await Task.Delay(500);
                    DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, errorMessage, UIConstants.OK);
                }
                else
                {
                    UserDialogs.Instance.Alert(errorMessage, UIConstants.error, UIConstants.OK);
                }
                
            }
        }

        void resetAllTextFields()
        {
            tradeNameEntry.Text = string.Empty;
            tradeDescriptionEntry.Text = string.Empty;
            tradeIDEntry.Text = string.Empty;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: a blank name reports only the name
        /// message, and the description is checked only when the name passes.
        /// </summary>
        protected bool areFieldsValid()
        {
            errorMessage = null;
            var isValid = true;

            if(string.IsNullOrEmpty(tradeNameEntry.Text) || string.IsNullOrWhiteSpace(tradeNameEntry.Text))
            {
                errorMessage = UIConstants.tradeInvalid;
                isValid = false;
            }

            if(isValid)
            {
                if(string.IsNullOrEmpty(tradeDescriptionEntry.Text) || string.IsNullOrWhiteSpace(tradeDescriptionEntry.Text))
                {
                    // errorMessage is still null here, so the message starts with
                    // Constants.newLine.
                    errorMessage += Constants.newLine + UIConstants.tradeDescriptionInvalid;
                    isValid = false;
                }
            }

            return isValid;
        }

        public void setButtons()
        {
            saveBtn.Clicked += (object sender, EventArgs e) =>
            {
                addTrade(sender, e);
            };
            // Cancel awaits the pop, while the back icon's handler fires its pop without awaiting.
            cancelBtn.Clicked += async (sender, e) =>
            {
                await Navigation.PopAsync();
            };
        }

        /// <summary>
        /// Resets the state on network.
        /// </summary>
        private void ResetNetworkStatus()
        {
            _hasNetworkFailed = false;
        }
    }
}
