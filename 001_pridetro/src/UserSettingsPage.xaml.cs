/*
 * Edits a user's profile. The page binds to a UserDetailsViewModel, splits a stored phone number
 * into a country code and a ten-digit local part when it appears, and lets the user pick a code
 * from a PhoneCodeSelectionPage. Save validates the fields and builds a UserDetails from the
 * edited values plus the unchanged ones copied from the view model. It sends that through
 * CrewScanController and, on a non-empty reply, refreshes the view model and pops. Network errors
 * published by RestService while the page is shown are displayed as alerts.
 */
using System;
using System.Threading.Tasks;
using System.Text.RegularExpressions;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using pridetro.Constant;


using Constants = pridetro.Constant.StringConstants;
using UIConstants = pridetro.Constant.UIConstants;
using ImageConstants = pridetro.Constant.ImageConstants;


namespace pridetro
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UserSettingsPage : ContentPage, ITapLock
	{
		private bool hasNetworkFailed = false;
		private UserDetailsViewModel viewModel;
        /// <summary>
        /// Filled by isValidSettings and read by onSave when validation fails.
        /// </summary>
        private string errorMsg;


		public TapLockVars TapLockVars
		{
			get;
			set;
		}

		public UserSettingsPage(UserDetailsViewModel userDetailviewModel)
		{
			BindingContext = userDetailviewModel;
			viewModel = userDetailviewModel;

			InitializeComponent();
			setEventsForEntry();
			setNavigationBar();
			setButtons();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
			{
				NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
			});

			//Subscriber for Network error
			MessagingCenter.Subscribe<RestService, string>(this, Constants.networkError, (RestService sender, string values) =>
			{
				hasNetworkFailed = true;

				if (values.Equals(Constants.networkUnavailable))
				{
					// On UWP the alert goes through the platform IMessagingService instead of
					// DisplayAlert.
					if (Device.RuntimePlatform == "UWP")
					{
						Task.Delay(500);
						DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
					}
					else
						DisplayAlert(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
				}
				else
				{
					if (Device.RuntimePlatform == "UWP")
					{
						Task.Delay(500);
						DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, values, UIConstants.OK);
					}
					else
						DisplayAlert(UIConstants.error, values, UIConstants.OK);
				}
			});

			// Stored numbers carry the country code in front of a ten-digit local part. For
			// "+911234567890" (13 characters) the code becomes "+91" and the field keeps
			// "1234567890"; numbers of ten characters or fewer are left whole.
			string number = PhoneNumber.Text;
            if (number != null && number.Length > 10)
            {
                
                countryCode.Text = number.Substring(0, number.Length - 10);
                
                PhoneNumber.Text = number.Substring(countryCode.Text.Length);

            }
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			MessagingCenter.Unsubscribe<RestService, string>(this, Constants.networkError);
		}


		public void setButtons()
		{
			saveBtn.Text = UIConstants.saveBtnText;
			cancelBtn.Text = UIConstants.cancelBtnText;

			saveBtn.Clicked += (sender, e) =>
			{
				onSave(sender, e);
			};

			cancelBtn.Clicked += (sender, e) =>
			{
				if (this.AcquireTapLock())
				{
					Navigation.PopAsync(true);
					this.ReleaseTapLock();
				}
			};
		}

		public void setNavigationBar()
		{
			NavigationPage.SetHasNavigationBar(this, false);

			NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
			NavigationBar.leftToolBarIconTap.Tapped += (sender, e) =>
			{
				Navigation.PopAsync();
			};

			NavigationBar.PageTitle.Text = UIConstants.editProfilePageTitle;

			NavigationBar.IsOnlyInternetBtn = true;
			NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
		}

		private void setEventsForEntry()
		{
            // One selection page is created and reused for every tap on the code button, so its
            // handler is attached only once.
            var countryCodeSelectionPage = new PhoneCodeSelectionPage();
			
            countryCodeSelectionPage.countryCodeSelected += OnCountryCodeSelected;

			countryCode.Clicked += async (object sender, EventArgs e) =>
			{
				await Navigation.PushAsync(countryCodeSelectionPage);
			};
		}

		void OnCountryCodeSelected(object sender, CountryCodeEventArgs e)
		{
            countryCode.Text = e.countryCode;
		}


		public async void onSave(object sender, EventArgs e)
		{
			// The lock is held across validation, the update call and any alert, so repeated taps
			// on Save cannot send a second update.
			if (this.AcquireAwaitTapLock())
			{
                UserDetails updatedUserDetailsModel = new UserDetails();
				updatedUserDetailsModel.byod_support = "1";
				updatedUserDetailsModel.id = viewModel.userDetails.id;
				updatedUserDetailsModel.first_name = FirstName.Text;
				updatedUserDetailsModel.middle_name = MiddleName.Text;
				updatedUserDetailsModel.last_name = LastName.Text;
				updatedUserDetailsModel.email = Email.Text;
				if (!string.IsNullOrEmpty(PhoneNumber.Text))
				{
                    // The code is trimmed and joined directly to the local number, e.g. " +91" and
                    // "1234567890" give "+911234567890", the same form the split on appearance
                    // expects.
                    updatedUserDetailsModel.phone = countryCode.Text.Trim() + PhoneNumber.Text;
				}
				else
				{
					// An empty phone field clears the stored number rather than keeping the old
					// one; checkPhoneNumber accepts empty input.
					updatedUserDetailsModel.phone = Constants.emptyString;
				}
				// Fields not shown on this page are copied from the current details, so the update
				// carries them unchanged.
				updatedUserDetailsModel.access_key = viewModel.userDetails.access_key;
				updatedUserDetailsModel.login_id = viewModel.userDetails.login_id;
				updatedUserDetailsModel.start_date = viewModel.userDetails.start_date;
				updatedUserDetailsModel.end_date = viewModel.userDetails.end_date;
				updatedUserDetailsModel.role_id = viewModel.userDetails.role_id;
				updatedUserDetailsModel.is_active = viewModel.userDetails.is_active;
				updatedUserDetailsModel.tenant_id = viewModel.userDetails.tenant_id;
				updatedUserDetailsModel.passcode = viewModel.userDetails.passcode;
				updatedUserDetailsModel.image = viewModel.userDetails.image;


                //validate settings
                if (isValidSettings())
                {
                    IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
                    dialog.Init(Constants.updating, false);
                    dialog.Show();

                    string update = await CrewScanController.getInstance().UpdateUserDetails(updatedUserDetailsModel);

                    dialog.Hide();

                    // Success is judged only by a non-empty reply; a null or empty one leaves the
                    // page open with no message from this method.
                    if (!string.IsNullOrEmpty(update))
                    {
                        if (Device.RuntimePlatform == "UWP")
                        {
                            await Task.Delay(500);
                            DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.success, Constants.userSettingsUpdateSuccessMsg, UIConstants.OK);
                        }
                        else
                        {
                            await DisplayAlert(UIConstants.success, Constants.userSettingsUpdateSuccessMsg, UIConstants.OK);
                        }
                        viewModel.SetUserDetails();
                        await Navigation.PopAsync();
                    }
                }
                else
                {
                    if (Device.RuntimePlatform == "UWP")
                    {
                        await Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, errorMsg, UIConstants.OK);
                    }
                    else
                    {
                        await DisplayAlert(UIConstants.error, errorMsg, UIConstants.OK);
                    }
                }

				this.ReleaseTapLock();
			}
		}

        /// <summary>
        /// Runs every check so all problems are reported together: each failing check appends its
        /// message to errorMsg, joined by newlines, and the result is true only when all four pass.
        /// With a valid first name, an empty last name and a bad email, errorMsg is a newline, the
        /// last-name message, a newline and the email message, since concatenating null adds
        /// nothing.
        /// </summary>
        private bool isValidSettings()
        {
            bool retval = false;
           
            errorMsg = null;

            if (string.IsNullOrEmpty(FirstName.Text))
            {
                errorMsg = UIConstants.firstNameInvalid;
            }
            if (string.IsNullOrEmpty(LastName.Text))
            {
                errorMsg = errorMsg + Environment.NewLine + UIConstants.lastNameInvalid;
            }
            if (!isValidEmail(Email.Text))
            {
                errorMsg = errorMsg + Environment.NewLine + UIConstants.emailInvalid;
            }
            if (!checkPhoneNumber(PhoneNumber.Text))
            {
                errorMsg = errorMsg + Environment.NewLine + UIConstants.phoneNumInvalid;
            }
			
			// Re-evaluates the same four conditions rather than inspecting errorMsg.
			if (!string.IsNullOrEmpty(FirstName.Text)
		   && !string.IsNullOrEmpty(LastName.Text)
		   && isValidEmail(Email.Text)
		   && checkPhoneNumber(PhoneNumber.Text))
			{
				retval = true;
			}

            return retval;
        }

        private bool isValidEmail(string email)
        {
            // Null or empty addresses fail before the pattern is applied; otherwise the address
            // must contain a match for Constants.emailPattern.
            if (string.IsNullOrEmpty(email) || !Regex.IsMatch(email, Constants.emailPattern))
            {
                return false;
            }
            return true;
        }

        private bool IsDigitsOnly(string str)
        {
            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                    return false;
            }
            return true;
        }
        /// <summary>
        /// The phone number is optional: null, empty or whitespace-only input passes, and only
        /// non-blank input must match Constants.phoneNumberPattern. Only the local part is checked,
        /// not the country code.
        /// </summary>
        private bool checkPhoneNumber(string phoneNumber)
        {
            bool retval = true;
            if ((!String.IsNullOrEmpty(phoneNumber) && !string.IsNullOrWhiteSpace(phoneNumber)) && phoneNumber.Length > 0)
            {
                if(!new System.Text.RegularExpressions.Regex(Constants.phoneNumberPattern).IsMatch(phoneNumber))
                {
                    retval = false;
                }
            }
            return retval;
        }
       
    }
}
