/*
 * Shows a license agreement page: bundled HTML is loaded into a web view and, when the page is
 * built with the agree button, the user must reach the bottom before accepting. The constructor
 * wires things in a set order: navigation bar, HTML content, a floating scroll-to-bottom bar, the
 * agree handler, then a settings popup menu. Accepting posts the current time through the
 * controller singleton and stores the acceptance in user defaults. It then fetches the jobsite
 * and, if one comes back, replaces the app's navigation with the jobsite selection page.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    public partial class Eulapage : BaseContentPage
    {
        /// <summary>
        /// When true, the jobsite error alert is skipped. It is cleared after every jobsite fetch.
        /// </summary>
        bool hasNetworkFailed;
        IProgressDialog progressDialog;
        bool _isAgreeBtnVisible;
        /// <summary>
        /// Values callers pass to the constructor to pick between the accept flow and a read-only
        /// view with a back button.
        /// </summary>
        public const bool DisplayEulaAgreeBtn = true;
        public const bool HideEulaAgreeBtn = false;
        /// <summary>
        /// Built by CreateScrollToBottomBtn. Its visibility also acts as the "not yet read to the
        /// bottom" flag that the agree handler checks.
        /// </summary>
        private StackLayout _scrollToBottomView;
        private MenuPopUpViewModel menuPopUpVM;

        public Eulapage(bool shouldDisplayAgreeBtn)
        {
            try
            {
                InitializeComponent();

                // Must be assigned before SetNavigationBar, which reads it to choose the left icon
                // and whether tapping it pops the page.
                _isAgreeBtnVisible = shouldDisplayAgreeBtn;
                SetNavigationBar();
                progressDialog = DependencyService.Get<IProgressDialog>();
                SetEulaContent();

                // On Android every web view navigation is cancelled; other platforms let it
                // proceed.
                eulaWebView.Navigating += (sender, e) =>
                {
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        e.Cancel = true;
                    }
                };

                // Must run before SetAgreeBtn, which reads _scrollToBottomView and would otherwise
                // meet a null field.
                SetScrollToBottomBtn();
                SetAgreeBtn(shouldDisplayAgreeBtn);

                setMenuPopupViewModel();
                // Menu selections run only when the await-style tap lock is acquired, and the lock
                // is released once the selected operation finishes.
                menuPopUpVM.SettingMenuItemSelectedEvent += async (object sender, string e) =>
                {
                    if (this.AcquireAwaitTapLock())
                    {
                        await OnMenuItemSelected(e);
                        this.ReleaseTapLock();
                    }
                };

                // Tapping the dimmed settings layout behind the popup closes the whole popup.
                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.Tapped += (sender, e) =>
                {
                    dismissSettingsPopup();
                };
                settingsLayout.GestureRecognizers.Add(tapGestureRecognizer);

                // On UWP only, the popup is shifted down by 56 units.
                if (Device.RuntimePlatform == Device.UWP)
                {
                    settingspopupView.TranslationY = 56;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        private async void SetNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.PageTitle.Text = Constants.pridetroTitle;

            // In accept mode the left icon is a title image with no tap action, so the user cannot
            // leave without agreeing. Otherwise it is a back arrow that pops the page.
            NavigationBar.LeftToolBarButton.Source = _isAgreeBtnVisible ?
                ImageSource.FromFile(ImageConstants.eulaTitleIcon) : ImageSource.FromFile(ImageConstants.backButton);

            if (!_isAgreeBtnVisible)
            {
                NavigationBar.leftToolBarIconTap.Tapped += async (sender, e) =>
                {
                    await Navigation.PopAsync();
                };
            }

            NavigationBar.IsOnlyInternetBtn = false;
            NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            NavigationBar.RightToolBarButton.ImageSource = ImageSource.FromFile(ImageConstants.dropdownIcon);
            NavigationBar.RightToolBarButton.Clicked += (sender, e) => {
                setPopupVisiblity();
            };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Whenever the app publishes the offline/online message, the internet icon is reset to
            // the same image, regardless of the message contents.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.RightToolBarInternet.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }

        /// <summary>
        /// The constructor does not await this async void method. On Android a progress dialog
        /// stays up for a fixed one second while the HTML is assigned.
        /// </summary>
        private async void SetEulaContent()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                progressDialog.Init(UIConstants.FetchingEulaContent, false);
                progressDialog.Show();
            }

            SetWebViewSource();

            if (Device.RuntimePlatform == Device.Android)
            {
                await Task.Delay(1000);
                progressDialog.Hide();
            }
        }

        private void SetWebViewSource()
        {
            var assembly = typeof(Eulapage).GetTypeInfo().Assembly;
            // If the embedded resource is missing, the web view source is never set. If reading it
            // fails, an empty HTML string is shown instead.
            Stream stream = assembly.GetManifestResourceStream(Constants.EulaHtmlPage);
            if (stream != null)
            {
                string html = string.Empty;
                try
                {
                    using (var reader = new StreamReader(stream))
                    {
                        html = reader.ReadToEnd();
                    }
                }
                catch (Exception)
                {
                }

                eulaWebView.Source = new HtmlWebViewSource()
                {
                    Html = html
                };
            }
        }

        private async void SetAgreeBtn(bool shouldDisplayAgreeBtn)
        {
            // The scroll bar and the agree button share one visibility value, so in read-only mode
            // neither appears.
            _scrollToBottomView.IsVisible = Agree.IsVisible = shouldDisplayAgreeBtn;

            // Reaching the bottom of the web view hides the bar, and hiding the bar is what lets
            // the agree button proceed.
            eulaWebView.OnScrolledToBottom += (sender, e) =>
            {
                _scrollToBottomView.IsVisible = false;
            };

            Agree.Clicked += async (object sender, EventArgs e) =>
            {
                if (this.AcquireAwaitTapLock())
                {
                    // Example: a tap while the bar is still visible only shows the "read through"
                    // alert. Once the bar has been hidden by scrolling or by tapping it, the tap
                    // posts the acceptance.
                    if (!_scrollToBottomView.IsVisible)
                    {
                        progressDialog.Init(UIConstants.PostingEulaAcceptance, false);
                        progressDialog.Show();

                        // The acceptance is stamped with local device time.
                        var isSuccessful = await CrewScanController.getInstance().PostEulaAcceptedDate(new EulaObject(DateTime.Now));

                        progressDialog.Hide();
                        // A short pause after hiding the dialog before the alert or the next
                        // dialog appears.
                        await Task.Delay(500);

                        if (isSuccessful)
                        {
                            // The acceptance is stored locally only after the server post
                            // succeeds. A failure leaves it unset and shows an error.
                            DependencyService.Get<IUserDefaults>().setEulaAccepted(true);
                            await getJobsiteList();
                        }
                        else
                        {
                            await DisplayAlert(UIConstants.error, UIConstants.ErrorInPostingEula, UIConstants.OK);
                        }
                    }
                    else
                    {
                        await DisplayAlert(UIConstants.alert, UIConstants.readThroughEulaContent, UIConstants.OK);
                    }
                    this.ReleaseTapLock();
                }
            };
        }

        private async Task getJobsiteList()
        {
            progressDialog.Init(Constants.fetchingJobsite, false);
            progressDialog.Show();
            // If the result is null, the user stays on this page and sees an alert, unless
            // hasNetworkFailed is set.
            JobSite result = await CrewScanController.getInstance().getJobSite();
            progressDialog.Hide();
            if (result != null)
            {
                App.ApplicationInstance.setJobsiteListAsNavigation(new JobsiteSelectionPage());
            }
            else if (!hasNetworkFailed)
            {
                await DisplayAlert(Constants.error, Constants.jobsiteListErrorMsg, UIConstants.OK);
            }
            resetNetworkStatus();
        }

        private void resetNetworkStatus()
        {
            hasNetworkFailed = false;
        }

        private void SetScrollToBottomBtn()
        {
            CreateScrollToBottomBtn();
            SetActionForScrollToBottomBtn();
        }

        private void CreateScrollToBottomBtn()
        {
            var downArrow1 = new Image
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Source = ImageConstants.arrowDownIcon,
                Margin = Constants.downArrowLeftMargin,
                Opacity = 0.7
            };

            var downArrow2 = new Image
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Source = ImageConstants.arrowDownIcon,
                Margin = Constants.downArrowRightMargin,
                Opacity = 0.7
            };

            var scrollLabel = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center,
                FontSize = Constants.scrollLabelFontSize,
                TextColor = Color.FromHex(Constants.labelTextColor),
                Text = UIConstants.ScrollToBottom,
                Opacity = 0.7
            };

            _scrollToBottomView = new StackLayout()
            {
                BackgroundColor = Color.FromHex(Constants.backgroundGreyColor),
                Orientation = StackOrientation.Horizontal,
                Children = { downArrow1, scrollLabel, downArrow2 }
            };

            // RelativeLayout constraints center the bar horizontally. Example: for a parent 400
            // wide, x = 0.175 × 400 = 70 and width = 0.65 × 400 = 260, leaving 70 on each side.
            // The vertical position places the bar above the agree button with the configured gap.
            ParentLayout.Children.Add(_scrollToBottomView, Constraint.RelativeToParent((parent) =>
            {
                return 0.175 * parent.Width;
            }),
            Constraint.RelativeToParent((parent) =>
            {
                return parent.Height - (Constants.eulaAgreeBtnHeight + Constants.scrollToBottomBtnHeight + Constants.spaceBetweenAgreeAndScrollBtn);
            }),
            Constraint.RelativeToParent((parent) => {
                return 0.65 * parent.Width;
            }), Constraint.Constant(Constants.scrollToBottomBtnHeight));
        }

        private void SetActionForScrollToBottomBtn()
        {
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (sender, e) =>
            {
                // Uses the non-await lock because the handler is synchronous. It scrolls the web
                // view to the bottom and hides the bar, which has the same effect as scrolling
                // manually.
                if (this.AcquireTapLock())
                {
                    eulaWebView.ScrollToBottomBtnClicked();
                    _scrollToBottomView.IsVisible = false;
                    this.ReleaseTapLock();
                }
            };
            _scrollToBottomView.GestureRecognizers.Add(tapGestureRecognizer);
        }

        async private Task OnMenuItemSelected(string option)
        {
            // The popup list is hidden before the operation runs. The remaining popup layers are
            // cleared afterwards.
            settingspopupView.IsVisible = false;
            await PerformMenuSelectionOperation(option);
            dismissSettingsPopup();
        }

        private void dismissSettingsPopup()
        {
            PopupContainerLayout.IsVisible = false;
            settingspopupView.IsVisible = false;
            settingsLayout.IsVisible = false;
        }

        private void setMenuPopupViewModel()
        {
            // The menu items come from the EULA-specific settings list. The same view model serves
            // as both the popup's view model and its binding context.
            var itemList = Constants.EulaSettings;
            menuPopUpVM = MenuPopUpViewModelCreator.getPopupListViewModel(itemList);
            settingspopupView.setViewModel(menuPopUpVM);
            settingspopupView.BindingContext = menuPopUpVM;
        }

        /// <summary>
        /// Shows the container, the popup list and the tap-to-dismiss layer together.
        /// dismissSettingsPopup hides the same three.
        /// </summary>
        private void setPopupVisiblity()
        {
            PopupContainerLayout.IsVisible = true;
            settingspopupView.IsVisible = true;
            settingsLayout.IsVisible = true;
        }
    }
}
