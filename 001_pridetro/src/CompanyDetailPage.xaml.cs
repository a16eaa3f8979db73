/*
 * Shows one company's details and lets the user switch to an edit form for its name, code and
 * description. The CompanyDetails passed to the constructor is kept in currentCompany and handed
 * to CompanyDetailViewModel; setCompanyDetails is used to return to the detail view and
 * setEditCompanyLayout opens the form. Saving validates the form in areFieldsValid, writes the
 * edits into currentCompany and sends them through CrewScanController. It then either refreshes
 * the view and broadcasts "Company Updated", or puts the old values back. From the detail view the
 * back button leaves the page, but from the form it only returns to the details.
 */
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Xamarin.Forms;
using System;

namespace pridetro
{
    /*
        This class is used to display the details of the selected company.
        the company details are displayed or the edit form allows the user to edit the company details
        to edit the user clicks on the edit icon the save methods will save and update the company details
    */
    public partial class CompanyDetailPage : ContentPage
    {
        /// <summary>
        /// Shared margins for the detail layout, with separate phone, tablet and desktop variants.
        /// </summary>
        public static readonly Thickness companyDetailMargin = new Thickness(0, 0, 0, 10);
        public static readonly Thickness companyDetailPhoneLayoutMargin = new Thickness(20, 20, 20, 20);
        public static readonly Thickness companyDetailTabletLayoutMargin = new Thickness(30, 30, 30, 30);
        public static readonly Thickness companyDetailDesktopLayoutMargin = new Thickness(30, 20, 30, 30);
        /// <summary>
        /// The button margin is chosen once, when the class is first used: UWP gets a larger left
        /// and bottom margin than the other platforms.
        /// </summary>
        public static readonly Thickness companyDetailBtnMargin = Device.RuntimePlatform == "UWP" ? new Thickness(30, 10, 10, 30) : new Thickness(5, 10, 10, 5);
        public static readonly double companyDetailFont = 17;

        private CompanyDetailViewModel viewModel;
        /// <summary>
        /// Filled by areFieldsValid and read by onUpdateCompany when validation fails.
        /// </summary>
        private String errorMessage;
        /// <summary>
        /// The same object given to the constructor; onUpdateCompany writes edits into it and
        /// restores it on failure.
        /// </summary>
        private CompanyDetails currentCompany;
        public CompanyDetailPage(CompanyDetails companyDetail)
        {
            viewModel = new CompanyDetailViewModel();
            BindingContext = viewModel;
            viewModel.setCompanyDetails(companyDetail);
            currentCompany = companyDetail;

            InitializeComponent();
            setNavigationBar();
            setButtons();
        }

        public void setNavigationBar()
        {
            //Hide the platform's default navigation bar
            NavigationPage.SetHasNavigationBar(this, false);

            //Back button
            CompanyDetailNavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);

            CompanyDetailNavigationBar.leftToolBarIconTap.Tapped += (sender, e) =>
            {
                Navigation.PopAsync();
            };

            // False here because this bar also carries the edit button next to the internet icon.
            CompanyDetailNavigationBar.IsOnlyInternetBtn = false; 
            CompanyDetailNavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            CompanyDetailNavigationBar.RightToolBarButton.ImageSource = ImageSource.FromFile(ImageConstants.edit);
            CompanyDetailNavigationBar.RightToolBarButton.Clicked += (sender, e) =>
            {
                viewModel.setEditCompanyLayout();
            };

            CompanyDetailNavigationBar.PageTitle.Text = UIConstants.companyDetailPageTitle;
            EditCompanyNavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);

            // binding an event to page back button to switch between the show and edit layouts
            EditCompanyNavigationBar.leftToolBarIconTap.Tapped += (sender, e) =>
            {
                // The form's back icon only switches back to the detail view; it does not leave
                // the page.
                setCompanyDetailLayout();
            };

            //Page title
            EditCompanyNavigationBar.PageTitle.Text = UIConstants.CompanyEditPageTitle;

            // for guards, there is not need to show edit button, therefore disabling it
            if (App.Role == Role.Guard)
            {
                // Users with the Guard role see the edit button disabled, so they cannot open the
                // form from the bar.
                CompanyDetailNavigationBar.RightToolBarButton.IsEnabled = false;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Each online/offline broadcast from App resets the internet icon while the page is
            // shown.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (arg) =>
            {
                CompanyDetailNavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }

        // Back button works differently when pressed on the editlayout.
        private void setBackBtnAction()
        {
            // The detail layout's visibility tells which view is showing: pop from details, return
            // to details from the form.
            if (companyDetailLayout.IsVisible)
            {
                Navigation.PopAsync();
            }
            else
            {
                setCompanyDetailLayout();
            }
        }

        private void setCompanyDetailLayout()
        {
            // Reloading from currentCompany drops any unsaved input in the form; after a failed
            // save currentCompany already holds the old values again.
            viewModel.setCompanyDetails(currentCompany);
        }

        public void setButtons()
        {
            saveBtn.Text = UIConstants.saveBtnText;
            saveBtn.Clicked += (sender, e) =>
            {
                onUpdateCompany(sender, e);
            };
            cancelBtn.Text = UIConstants.cancelBtnText;
            cancelBtn.Clicked += (sender, e) =>
            {
                setCompanyDetailLayout();
            };
        }

        /// <summary>
        /// The model is changed before the request; a failed update restores the previous values
        /// in currentCompany.
        /// </summary>
        public async void onUpdateCompany(object sender, EventArgs e)

        {
            // Nothing is changed or sent unless validation passes; otherwise the message built by
            // areFieldsValid is shown.
            if (areFieldsValid())
            {
                /* update company request to backend */
                String oldName = currentCompany.name;
                String oldCode = currentCompany.code;
                String oldDescription = currentCompany.description;
                currentCompany.name = editCompanyText.Text;
                // An empty code falls back to the lower-cased name: name "Acme" with no code saves
                // code "acme".
                currentCompany.code = string.IsNullOrEmpty(editCodeText.Text) ? editCompanyText.Text.ToLower() : editCodeText.Text;
                currentCompany.description = editDescriptionText.Text;
                IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init(Constants.updating, false);
                dialog.Show();
                bool isCompanyUpdated;
                try
                {
                    // Any exception from the update call is treated like a false result, so the
                    // failure branch restores the old values.
                    isCompanyUpdated = await CrewScanController.getInstance().updateCompany(currentCompany);
                }
                catch (Exception)
                {
                    isCompanyUpdated = false;
                }
                // The progress dialog is closed before either alert is shown.
                dialog.Hide();
                if (isCompanyUpdated)
                {
                    if (Device.RuntimePlatform == "UWP")
                    {
                        // On UWP the alert waits 500 ms and goes through IMessagingService; other
                        // platforms use Acr.UserDialogs directly without awaiting it.
                        await Task.Delay(500);
                        var message = DependencyService.Get<pridetro.IMessagingService>();
                        message.ShowDialog(UIConstants.success, UIConstants.companyUpdatedMsg, UIConstants.OK);
                    }
                    else
                    {
                        Acr.UserDialogs.UserDialogs.Instance.Alert(UIConstants.companyUpdatedMsg, UIConstants.success, UIConstants.OK);
                    }
                    viewModel.setCompanyDetails(currentCompany);
                    // The broadcast uses this page as sender, so subscribers to "Company Updated"
                    // on CompanyDetailPage are told the save succeeded.
                    MessagingCenter.Send<CompanyDetailPage>(this, "Company Updated");
                }
                else
                {
                    currentCompany.name = oldName;
                    currentCompany.code = oldCode;
                    currentCompany.description = oldDescription;
                    if (Device.RuntimePlatform == "UWP")
                    {
                        await Task.Delay(500);
                        var message = DependencyService.Get<pridetro.IMessagingService>();
                        message.ShowDialog(UIConstants.error, UIConstants.UpdateCompanyFailed, UIConstants.OK);
                    }
                    else
                    {
                        Acr.UserDialogs.UserDialogs.Instance.Alert(UIConstants.UpdateCompanyFailed, UIConstants.error, UIConstants.OK);
                    }
                }
            }
            else
            {
                if (Device.RuntimePlatform == "UWP")
                {
                    await Task.Delay(500);
                    var message = DependencyService.Get<pridetro.IMessagingService>();
                    message.ShowDialog(UIConstants.error, errorMessage, UIConstants.OK);
                }
                else
                {
                    Acr.UserDialogs.UserDialogs.Instance.Alert(errorMessage, UIConstants.error, UIConstants.OK);
                }
            }
        }
        /*
            Form Validation
        */
        protected bool areFieldsValid()
        {
            // The pattern comes from Constants.checkCodePattern and is built anew on each
            // validation.
            Regex regex = new Regex(Constants.checkCodePattern);

            errorMessage = null;

            bool isValid = true;
            String tmp = editCompanyText.Text;
            // A null, empty or whitespace-only name fails at once and the code is not checked, so
            // only one message is produced.
            if (string.IsNullOrEmpty(tmp) || string.IsNullOrWhiteSpace(tmp))
            {
                errorMessage = UIConstants.companyInvalid;
                isValid = false;
            }
            else
            {
                // The code is derived with the same fallback as onUpdateCompany, so the value
                // checked here is the value that gets saved.
                tmp = (string.IsNullOrEmpty(editCodeText.Text)) ? editCompanyText.Text.ToLower() : editCodeText.Text;

                if (!regex.IsMatch(tmp))
                {
                    // errorMessage is null at this point, so the result is the newline constant
                    // followed by the code message.
                    errorMessage += Constants.newLine + UIConstants.companyCodeInvalid;
                    isValid = false;
                }
            }

            return isValid;
        }

        protected override bool OnBackButtonPressed()
        {
            setBackBtnAction();
            // Returning true tells Xamarin.Forms the press is handled, so the platform does not
            // pop the page itself; setBackBtnAction decides instead.
            return true;
        }

    }

}
