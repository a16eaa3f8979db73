/*
 * Drives a messaging screen with two modes: a broadcast text sent to a chosen recipient group, and
 * a Text Me When request bounded by a duration or date range. The constructor wires the navigation
 * bar, creates both view models, picks the starting tab from the current job site's broadcast flag
 * and attaches the control handlers. Tapping a tab swaps the page's binding context, the popup's
 * view model and the shared viewModel field between the two models. Recipient pickers are pushed
 * as separate pages whose selection events write the chosen name and ID back into whichever model
 * is active. Submit sends the active model's request through the shared controller and reports the
 * result in a platform-specific alert.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Xamarin.Forms;

namespace pridetro
{
    public partial class TextUsersPage : BaseContentPage
    {
        /// <summary>
        /// Tab currently highlighted; its Text decides which model is active during submit.
        /// </summary>
        TabButton currentSelectedTab;
        /// <summary>
        /// Progress dialog resolved afresh from DependencyService by each operation that shows one.
        /// </summary>
        IProgressDialog dialog;
        /// <summary>
        /// Set by the network-error message handler and cleared after each submit finishes.
        /// </summary>
        bool hasNetworkFailed = false;
        /// <summary>
        /// Points at either broadcastModel or textMeModel, depending on the selected tab; used by
        /// the popup and recipient handlers.
        /// </summary>
        TextUsersViewModel viewModel;
        BroadcastTextViewModel broadcastModel;
        TextMeWhenViewModel textMeModel;
        /// <summary>
        /// A new worker page is created on each open, whereas the company and trade pages are built
        /// once and reused.
        /// </summary>
        WorkerSelectionPage fetchWorkerPage;
        CompanyListPage companyPage;
        TradeListPage tradeListPage;

        public TapLockVars TapLockVars { get; set; }

        public TextUsersPage()
        {
            InitializeComponent();
            setNavigationBar();
            // Must run before displayOrHideBroadcastTab, because setCurrentTab reads both view
            // models.
            initializeViewModels();
            // If no job site details are available, no tab is selected here and viewModel stays
            // unset; the tab-dependent handlers expect one to have been set.
            displayOrHideBroadcastTab();
            setControlAction();

            if (Device.RuntimePlatform == Device.UWP)
            {
                durationLayout.HeightRequest = 50;
                selectRecipientLayout.HeightRequest = 50;
                submitBtn.HeightRequest = 48;

                selectRecipientLayout.Margin = new Thickness(10);
                submitBtn.Margin = new Thickness(10);
                selectEntityLayout.Margin = new Thickness(10);
                durationLayout.Margin = new Thickness(10);
                dateLayout.Margin = new Thickness(10);
                dateLayout.Margin = new Thickness(10);
            }
        }

        #region Initialisation
        void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            // The custom bar's back icon pops this page, since the system navigation bar is hidden
            // on the line above.
            NavigationBar.leftToolBarIconTap.Tapped += (sender, e) =>
            {
                Navigation.PopAsync();
            };
            NavigationBar.PageTitle.Text = UIConstants.textMessage;
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
        }

        private void initializeViewModels()
        {
            broadcastModel = new BroadcastTextViewModel();
            textMeModel = new TextMeWhenViewModel();

            // Either model can ask to close the shared popup container.
            broadcastModel.DismissPopupEvent += (object sender, EventArgs e) => { setPopupContainerVisibility(false); };
            textMeModel.DismissPopupEvent += (object sender, EventArgs e) => { setPopupContainerVisibility(false); };

            // Only the Text Me model can replace the popup's view model and binding context while
            // it is open.
            textMeModel.currentPopUpEvent += (object sender, SelectedPopUpEventArgs args) =>
            {
                if (args != null)
                {
                    popupView.setViewModel(args.basePopUpViewModel);
                    popupView.BindingContext = args.basePopUpViewModel;
                }
            };
        }

        void setCurrentTab(TabButton btn)
        {
            // Returns the previously selected tab to its normal look before the new one is
            // highlighted.
            if (currentSelectedTab != null)
            {
                currentSelectedTab.setNormalState();
            }

            currentSelectedTab = btn;
            currentSelectedTab.setTappedState();

            // The broadcast tab is identified by comparing its label with
            // UIConstants.broadcastText; any other tab is treated as Text Me When.
            if (currentSelectedTab.Text.Equals(UIConstants.broadcastText))
            {
                BindingContext = broadcastModel;
                setDurationLayoutVisibility(false);
                popupView.setViewModel(broadcastModel.PopupViewModel);
                popupView.BindingContext = broadcastModel.PopupViewModel;
                viewModel = broadcastModel;
            }
            else
            {
                BindingContext = textMeModel;
                setDurationLayoutVisibility(true);
                popupView.setViewModel(textMeModel.CategoryPopupViewModel);
                viewModel = textMeModel;
                // Re-evaluates the Text Me submit button each time that tab is selected.
                viewModel.enableOrDisableSubmitButton(Constants.CanEnableSubmitBtn);
            }
        }

        /// <summary>
        /// Hides and disables the duration row together, so it can't take taps while invisible.
        /// </summary>
        void setDurationLayoutVisibility(bool visibility)
        {
            durationLayout.IsVisible = visibility;
            durationLayout.IsEnabled = visibility;
            durationLabel.IsVisible = visibility;
        }

        void setControlAction()
        {
            selectRecipientCategory.Clicked += (sender, e) => { openPopupView(""); };

            TapGestureRecognizer entityTappedRecognizer = new TapGestureRecognizer();
            entityTappedRecognizer.Tapped += (sender, e) => { OnEntitySelectionTapped(sender,e); };
            selectEntityLayout.GestureRecognizers.Add(entityTappedRecognizer);

            // Rechecks the broadcast submit button when the editor loses focus: it is enabled only
            // if the stored text has a non-whitespace character.
            textMessage.Unfocused += (object sender, FocusEventArgs e) =>
            {
                string selectedText = broadcastModel.EditorText;
                bool IsTextNotEmpty = !string.IsNullOrEmpty(selectedText) && !string.IsNullOrWhiteSpace(selectedText);
                broadcastModel.enableOrDisableSubmitButton(IsTextNotEmpty);
            };

            selectDuration.Clicked += (sender, e) => { openPopupView(UIConstants.duration); };
            startCalendarButton.Clicked += (sender, e) => { startDatePicker.Focus(); };
            endCalendarButton.Clicked += (sender, e) => { endDatePicker.Focus(); };
            // Both pickers share one display format.
            startDatePicker.Format = endDatePicker.Format = Constants.dateFormat;

            submitBtn.Clicked += (sender, e) => { OnSubmitClicked(sender, e); };
        }
        #endregion

        async void displayEditorAlert()
        {
            // On UWP the alert goes through the platform messaging service after a 500 ms wait; on
            // other platforms it uses Acr.UserDialogs.
            if (Device.RuntimePlatform == Device.UWP)
            {
                await Task.Delay(500);
                DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.alert, UIConstants.exceedingLengthError, UIConstants.OK);
            }
            else
            {
                UserDialogs.Instance.Alert(UIConstants.exceedingLengthError, UIConstants.alert, UIConstants.OK);
            }
        }

        #region Other Page Calls
        /// <summary>
        /// Shows the popup container first, then has the active model fill it with the list for the
        /// given category.
        /// </summary>
        void openPopupView(string category = null)
        {
            setPopupContainerVisibility(true);
            viewModel.displayCategoryList(category);
        }

        async Task displayResponse(string title, string displayMsg)
        {
            if (Device.RuntimePlatform == Device.UWP)
            {
                await Task.Delay(500);
                DependencyService.Get<IMessagingService>().ShowDialog(title, displayMsg, UIConstants.OK);
            }
            else
            {
                UserDialogs.Instance.Alert(displayMsg, title, UIConstants.OK);
            }
        }

        void setPopupContainerVisibility(bool visibility){ PopupContainerLayout.IsVisible = visibility; }

        /// <summary>
        /// Recipient types are matched as literal strings; a type not listed here opens no page.
        /// </summary>
        void openSelectedCategoryPage()
        {
            switch (viewModel.SelectedRecipientType)
            {
                case "Individual":
                case "Person":
                    openWorkerPage();
                    break;
                case "Company":
                case "Anyone":
                    openCompanyListPage();
                    break;
                case "Trade":
                    openTradeListPage();
                    break;
            }
        }

        async void openWorkerPage()
        {
            // The progress dialog covers only the construction of the worker page and is hidden
            // before the push.
            dialog = DependencyService.Get<IProgressDialog>();
            dialog.Init(UIConstants.fetchingWorkforce, false);
            dialog.Show();

            bool isTextUserPage = true;
            fetchWorkerPage = new WorkerSelectionPage(isTextUserPage);
            dialog.Hide();
            // The handler is attached to this new page instance, so each open subscribes exactly
            // once.
            fetchWorkerPage.SelectedWorker += (object sender, WorkerSelectionPage.SelectedWorkerEventArgs args) =>
            {
                if (args != null)
                {
                    setViewModelValues(args.Worker.full_name,args.Worker.id);
                }
            };
            await Navigation.PushAsync(fetchWorkerPage);
        }
        async void openCompanyListPage()
        {
            // The company page and its CompanySelected handler are created on the first open only;
            // later opens push the same instance again.
            if (companyPage == null)
            {
                dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init(UIConstants.fetchingCompany, false);
                dialog.Show();
                companyPage = new CompanyListPage();
            
                companyPage.CompanySelected += (object sender, CompanySelectedEventArgs args) =>
                {
                    if (args != null)
                    {
                        setViewModelValues(args.companyName,args.companyID);
                    }
                };
                dialog.Hide();
            }
            await Navigation.PushAsync(companyPage);
        }

        async void openTradeListPage()
        {
            if (tradeListPage == null)
            {
                dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init(UIConstants.fetchingTrade, false);
                dialog.Show();
                tradeListPage = new TradeListPage();
                // The trade name is passed as both the display value and the entity ID.
                tradeListPage.TradeSelected += (object sender, TradeSelectedEventArgs args) =>
                {
                    if (args != null)
                    {
                        setViewModelValues(args.tradeName,args.tradeName);
                    }
                    
                };
                dialog.Hide();
            }
            await Navigation.PushAsync(tradeListPage);
        }

        /// <summary>
        /// Writes the picked recipient into whichever model viewModel points at when the selection
        /// event fires, and rechecks its submit button.
        /// </summary>
        void setViewModelValues(string entityValue, string entityID)
        {
            viewModel.SelectedEntityValue = entityValue;
            viewModel.enableOrDisableSubmitButton(Constants.CanEnableSubmitBtn);
            viewModel.SelectedEntityID = entityID;
        }

        #endregion

        #region Request sending

        /// <summary>
        /// Branches on the selected tab: broadcast sends immediately, while Text Me When first
        /// checks the date order. Both branches end in one alert whose title follows isSuccessful.
        /// </summary>
        async void OnSubmitClicked(object sender, EventArgs e)
        {
            bool isSuccessful = false;
            dialog = DependencyService.Get<IProgressDialog>();

            string title, respMessage;
            if (currentSelectedTab.Text.Equals(UIConstants.broadcastText))
            {
                dialog.Init(UIConstants.sendingBroadcast, false);
                dialog.Show();

                BroadcastTextMessage broadcastTextMessage = broadcastModel.getBroadcastMessage();
                BroadcastResponseObject broadcastResp = await CrewScanController.getInstance().broadcastMessage(broadcastTextMessage);

                string errorMsg = null;
                // The status and error are read only when the response, its m field and the first
                // p entry are all present; otherwise isSuccessful stays false.
                if (broadcastResp != null && broadcastResp.m != null && broadcastResp.m.p[0] != null)
                {
                    isSuccessful = broadcastResp.m.p[0].status;
                    errorMsg = broadcastResp.m.p[0].error;
                }
                dialog.Hide();
                // The counts are read from broadcastResp only when isSuccessful is true, which the
                // guard above implies is non-null. On failure the server error is shown if any,
                // else the generic broadcast failure text.
                respMessage = isSuccessful ? UIConstants.broadcastStatus + "\n" + UIConstants.total + broadcastResp.m.p[0].message.total.ToString() + "\t" + UIConstants.valid + broadcastResp.m.p[0].message.valid.ToString() + "\t" + UIConstants.sent + broadcastResp.m.p[0].message.sent.ToString() : 
                                            errorMsg != null ? errorMsg : UIConstants.broadcastFailure;
                // After a successful broadcast the editor is cleared and submit is disabled until
                // new text is typed.
                if (isSuccessful)
                {
                    textMessage.Text = "";
                    broadcastModel.IsSubmitEnabled = false;
                }
            }
            else
            {
                // If the end date is not after the start date, no request is sent and the alert
                // shows the invalid-dates message with the error title.
                if (textMeModel.CheckIfEndDateIsAheadOfStartDate())
                {
                    dialog.Init("Sending TextMe Message...", false);
                    dialog.Show();

                    TextMeDetails textMeDetails = textMeModel.getTextMeMessage();
                    TextMeDetailResponseObject textMeResponse = await CrewScanController.getInstance().submitTextMeWhen(textMeDetails);

                    if (textMeResponse != null && textMeResponse.m != null && textMeResponse.m.p[0] != null)
                    {
                        isSuccessful = textMeResponse.m.p[0].status;
                    }
                    dialog.Hide();
                    // Success shows the fixed success text; otherwise the server error is used
                    // when the whole response chain and its error are present, else the generic
                    // failure text.
                    respMessage = isSuccessful ? UIConstants.textmeSuccess :
                                                    textMeResponse != null && textMeResponse.m != null && textMeResponse.m.p[0] != null 
                                                    && textMeResponse.m.p[0].error != null ? textMeResponse.m.p[0].error : UIConstants.textmeFailure;
                }
                else
                {
                    respMessage = UIConstants.customDatesInvalid;
                }
                // Runs whether or not the request was sent, so the Text Me submit state is
                // re-evaluated after every attempt.
                textMeModel.enableOrDisableSubmitButton(Constants.CanEnableSubmitBtn);
            }
            title = isSuccessful ? UIConstants.success : UIConstants.error;
            await displayResponse(title, respMessage);
            hasNetworkFailed = false;
        }

        void displayOrHideBroadcastTab()
        {
            JobSiteDetails jobSiteDetails = DataManager.getDataManager().currentJobSiteDetail;
            if (jobSiteDetails != null)
            {
                // When the job site allows broadcasts, both tabs show and broadcast starts
                // selected; otherwise the tab strip is hidden, Text Me When is forced and the
                // title changes to match.
                if (jobSiteDetails.isBroadcastTextFeatureAvailable)
                {
                    setCurrentTab(broadcastTextTab);
                    textUsersTabs.IsVisible = true;
                }
                else
                {
                    setCurrentTab(textMeWhenTab);
                    textUsersTabs.IsVisible = false;
                    NavigationBar.PageTitle.Text = UIConstants.textMEWhen;
                }
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The connectivity message resets the internet icon to the same connection image set
            // in setNavigationBar.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });

            MessagingCenter.Subscribe<RestService, String>(this, Constants.networkError, (sender, values) =>
            {
                hasNetworkFailed = true;
                // The placeholder networkUnavailable value is replaced by a readable message; any
                // other value is shown as it is.
                if (values.Equals(Constants.networkUnavailable))
                {
                    DisplayAlert(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
                }
                else
                {
                    DisplayAlert(UIConstants.error, values, UIConstants.OK);
                }

            });
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Drops the network-error subscription, so its alert handler is no longer called after
            // the page leaves the screen.
            MessagingCenter.Unsubscribe<RestService, String>(this, Constants.networkError);
        }

        public void OnTabClicked(object sender, EventArgs e)
        {
            // The sender is cast directly to TabButton; only the tab buttons are expected to raise
            // this handler.
            TabButton tabView = (TabButton)sender;
            if (tabView != null)
            {
                setCurrentTab(tabView);
            }
        }

        public void OnEntitySelectionTapped(object sender, EventArgs e)
        {
            // The tap lock guards against a second tap opening the picker again; it is released
            // once openSelectedCategoryPage returns, which for the async void openers is at their
            // first await.
            if (this.AcquireTapLock())
            {
                // Nothing opens until a recipient type has been chosen in the popup.
                if (viewModel.SelectedRecipientType != null)
                {
                    openSelectedCategoryPage();
                }
                this.ReleaseTapLock();
            }
        }

        public void Handle_TextEditorChanged(object sender, TextChangedEventArgs e)
        {
            string currentText = e.NewTextValue;
            // Submit is enabled only while the text holds a non-whitespace character.
            if (!string.IsNullOrEmpty(currentText) && !string.IsNullOrWhiteSpace(currentText))
            {
                broadcastModel.IsSubmitEnabled = true;
                // Text longer than 160 characters triggers the alert and drops its last character,
                // so 161 typed characters are stored as 160 in EditorText.
                if (currentText.Length > 160)
                {
                    displayEditorAlert();
                    currentText = currentText.Remove(currentText.Length - 1);
                    
                }
            }
            else
            {
                broadcastModel.IsSubmitEnabled = false;
            }
            broadcastModel.EditorText = currentText;
        }
        #endregion
    }
}
