/*
 * Backs a form page that enrolls a new company from a name, an optional code and a description.
 * The save button runs onEnroll, which calls areFieldsValid and then sends a CompanyDetails to
 * CrewScanController.enrollCompany behind a progress dialog. A non-empty id in the result counts
 * as success: the fields are cleared, both events are raised and the page pops itself. Any other
 * result, or invalid input, shows an alert whose form depends on the runtime platform. While the
 * page is visible it listens on MessagingCenter for network errors and connectivity changes.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Xamarin.Forms;

namespace pridetro
{
    public partial class AddCompanyPage : ContentPage
    {
        /// <summary>
        /// Raised after a successful enrollment with the click's own EventArgs. It has no default
        /// handler, so it is invoked with a null check.
        /// </summary>
        public event EventHandler CompanyAdded;
        bool hasNetworkFailed;
        /// <summary>
        /// Set by areFieldsValid and read by onEnroll's invalid-input branch. It is cleared to null
        /// at the start of every validation, so it only ever holds the latest result.
        /// </summary>
        string errorMessage;
        
        /// <summary>
        /// Starts with an empty handler, so onEnroll can raise it without a null check. Listeners
        /// get the company name, the server-assigned id and the code that was actually sent.
        /// </summary>
        public event EventHandler<CompanySelectedEventArgs> OnCompanyAdded = delegate { };
        public AddCompanyPage()
        {
            InitializeComponent();
            setNavigationBar();
            setButtons();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // A payload equal to Constants.networkUnavailable is replaced with a fixed user-facing
            // message. Any other payload is shown as raw text.
            MessagingCenter.Subscribe<RestService, string>(this, Constants.networkError, (sender, values) =>
            {
                hasNetworkFailed = true;
                if (values.Equals(Constants.networkUnavailable))
                {
                    DisplayAlert(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
                }
                else
                {
                    DisplayAlert(UIConstants.error, values, UIConstants.OK);
                }
            });

            // Reacts to connectivity changes by resetting the internet icon on the custom
            // navigation bar.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Removes only the network-error subscription, so this page stops raising those alerts
            // while it is hidden.
            MessagingCenter.Unsubscribe<RestService, string>(this, Constants.networkError);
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
            NavigationBar.PageTitle.Text = UIConstants.addNewCompanyPageTitle;
        }

        public void setButtons()
        {
            saveBtn.Text = UIConstants.saveBtnText;
            saveBtn.Clicked += (object sender, EventArgs e) =>
            {
                onEnroll(sender, e);
            };
            cancelBtn.Text = UIConstants.cancelBtnText;
            cancelBtn.Clicked += (sender, e) =>
            {
                Navigation.PopAsync();
            };
        }

        /// <summary>
        /// Everything runs in this one async void handler, so the caller does not await it and a
        /// thrown exception is not returned to the button.
        /// </summary>
        public async void onEnroll(object sender, EventArgs e)
        {
            if(areFieldsValid())
            {
                CompanyDetails company = new CompanyDetails();
                company.name = nameText.Text;
                // An empty code falls back to the lowercased name, e.g. "Acme" with no code sends
                // "acme". areFieldsValid derives the code the same way, so the value checked is
                // the value sent.
                company.code = string.IsNullOrEmpty(codeText.Text) ? nameText.Text.ToLower() : codeText.Text;
                company.description = descriptionText.Text;

                IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init(Constants.Saving, false);
                dialog.Show();

                // The result is treated as success only when its id is non-empty. A null result
                // falls through to the error branch, where status?.error is also null.
                var status = await CrewScanController.getInstance().enrollCompany(company);
                dialog.Hide();

                if (!string.IsNullOrEmpty(status?.id))
                {
                    if (Device.RuntimePlatform == "UWP")
                    {
                        // On UWP the success dialog comes from the platform messaging service
                        // after a 500 ms wait. Android uses UserDialogs and iOS uses the page's
                        // own alert.
                        await Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.success, Constants.companyEnrollSuccessMsg, UIConstants.OK);
                    }
                    else if(Device.RuntimePlatform == "Android")
                    {
                        UserDialogs.Instance.Alert(Constants.companyEnrollSuccessMsg, UIConstants.success, UIConstants.OK);
                    }
                    else if(Device.RuntimePlatform == "iOS")
                    {
                        await DisplayAlert(UIConstants.success, Constants.companyEnrollSuccessMsg, UIConstants.OK);
                    }
                    // The fields are cleared before the events are raised. This does not affect
                    // the event data, which comes from the company object built earlier.
                    resetAllTextFields();
                    CompanyAdded?.Invoke(this, e);
                    OnCompanyAdded(this, new CompanySelectedEventArgs {companyName = company.name, companyID = status.id, companyCode = company.code});
                    // The page pops only after both events have run synchronously, so listeners
                    // already hold the new company by the time the previous page reappears.
                    await Navigation.PopAsync(true);
                }
                else
                {
                    if(Device.RuntimePlatform == "UWP")
                    {
                        await Task.Delay(500);
                        // Shows the server's error text when there is one, otherwise a generic
                        // enrollment-failure message.
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, status?.error ?? UIConstants.EnrollCompanyFailed, UIConstants.OK);
                    }
                    else
                    {
                        UserDialogs.Instance.Alert(status?.error ?? UIConstants.EnrollCompanyFailed, UIConstants.error, UIConstants.OK);
                    }
                }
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
            nameText.Text = Constants.emptyString;
            codeText.Text = Constants.emptyString;
            descriptionText.Text = Constants.emptyString;
        }

        protected bool areFieldsValid()
        {
            var CodeRegex = new Regex(Constants.checkCodePattern);
            errorMessage = null;
            var isValid = true;

            // Rejects names that are empty, null or only whitespace. In that case the code check
            // is skipped.
            if(string.IsNullOrEmpty(nameText.Text) || string.IsNullOrWhiteSpace(nameText.Text))
            {
                errorMessage = UIConstants.companyInvalid;
                isValid = false;
            }
            else
            {
                // With no code entered, e.g. the name "Acme Ltd" is validated as "acme ltd", which
                // must then match Constants.checkCodePattern.
                var code = string.IsNullOrEmpty(codeText.Text) ? nameText.Text.ToLower() : codeText.Text;

                if (!CodeRegex.IsMatch(code))
                {
                    // errorMessage is still null at this point, so the stored text is a line break
                    // followed by the code message.
                    errorMessage += Environment.NewLine + UIConstants.companyCodeInvalid;
                    isValid = false;
                }

            }
            return isValid;
        }
    }
}
