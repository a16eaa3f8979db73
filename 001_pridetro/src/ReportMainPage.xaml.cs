/*
 * Lets the user pick a date range and fetches attendance for it, then opens a detail page. The
 * range comes from tab buttons (Today, Yesterday, Last 7 Days, Custom) or from two date pickers.
 * The constructor sets up the navigation bar, selects the Today tab, fills the read-only entries
 * from the pickers and attaches picker handlers that keep the range within
 * Constants.customTimePeriodMaxLimit days. A tab click sets the picker dates and switches between
 * greyed read-only entries and live pickers, and the Get Report click checks the range and then
 * runs GetCustomAttendance. While the page is shown it listens for RestService network errors,
 * which set hasNetworkFailed so the fetch does not show a second error dialog.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace pridetro
{
    public partial class ReportMainPage : ContentPage
    {
        /// <summary>
        /// Backing field for CustomType; it is set to true only while the Custom tab is selected.
        /// </summary>
        private Boolean _customType;
        /// <summary>
        /// Tab currently in its tapped state; setStartAndEndDatePicker and OnTabClicked compare its
        /// Text with fixed labels, so those labels must match exactly.
        /// </summary>
        private TabButton currentSelectedTab;
        /// <summary>
        /// Copies of the picker dates, refreshed by the picker handlers and on Get Report;
        /// GetCustomAttendance reads them, so they must be set before it runs.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        /// <summary>
        /// Stays null until the first fetch, which is why HideProgressBar checks for null.
        /// </summary>
        private IProgressDialog _progressDialog;
        /// <summary>
        /// Set by the networkError message while a fetch is running, read by GetCustomAttendance to
        /// avoid a second alert, then cleared at its end.
        /// </summary>
        private bool hasNetworkFailed;
        /// <summary>
        /// Built only when a fetch returns at least one row, and handed to the detail page.
        /// </summary>
        private ReportDetailsViewModel viewmodel;

        public ReportMainPage()
        {
            InitializeComponent();
            setNavigationBar();
            // currentSelectedTab is still null here, so only the tapped state of Today is applied;
            // no previous tab is reset.
            setCurrentTab(todayTabBtn);
            // The entries mirror the pickers because the entries are what is shown while a
            // non-custom tab is selected.
            startPickerEntry.Text = startDatePicker.Date.ToString(Constants.dateFormat);
            endPickerEntry.Text = endDatePicker.Date.ToString(Constants.dateFormat);
            // Starts in the greyed read-only style that matches the Today tab.
            disableDateLayout();
            BindingContext = this;
            // Calendar icons start disabled and switch to the active icon only when the Custom tab
            // is chosen.
            startCalendarButton.ImageSource = ImageSource.FromFile(ImageConstants.calendarDisabledIcon);
            endCalendarButton.ImageSource = ImageSource.FromFile(ImageConstants.calendarDisabledIcon);

            startCalendarButton.Clicked += (s, e) =>
            {
                // Click datepicker when image is clicked
                startDatePicker.Focus();
            };
            endCalendarButton.Clicked += (s, e) =>
            {
                // Click datepicker when image is clicked
                endDatePicker.Focus();
            };

            disableDateLayout();
            // Resets both pickers to today and attaches the DateSelected handlers; this runs once,
            // so the handlers are attached only once.
            limitCustomTimePeriod();

            // On UWP the calendar buttons let taps pass through until the Custom tab turns
            // InputTransparent off.
            if (Device.RuntimePlatform == "UWP")
            {
                startCalendarButton.InputTransparent = true;
                endCalendarButton.InputTransparent = true;
                GetReportButton.HeightRequest = 50;
            }
        }

        /// <summary>
        /// Limits the time period range to the maximum custom limit
        /// </summary>
        private void limitCustomTimePeriod()
        {
            // Limits and dates are set before the handlers are attached, so setting Date here does
            // not run them.
            setDatePickerDates();
            // After a new start date, the end date is raised to the start if it was earlier, and
            // is moved to its maximum if the span exceeds the limit.
            startDatePicker.DateSelected += (s, e) =>
            {
                startDate = e.NewDate;
                // Reads the end picker directly because the endDate field may be stale.
                endDate = endDatePicker.Date;
                if (endDate < startDate)
                {
                    // Changing endDatePicker.Date raises the end handler, which then recalculates
                    // the start minimum.
                    endDatePicker.Date = startDate;
                }
                if ((endDate - startDate).TotalDays > Constants.customTimePeriodMaxLimit)
                {
                    endDatePicker.Date = endDatePicker.MaximumDate;
                }

            };
            // The end handler moves the earliest allowed start along with the end date and clamps
            // the start so the span never exceeds the limit.
            endDatePicker.DateSelected += (s, e) =>
            {
                endDate = e.NewDate;
                startDate = startDatePicker.Date;
                // Example: if the limit were 30 and the end were 20 March, the start minimum
                // becomes 18 February. The offset is negative, so the Android adjustment in
                // addOffsetToDate does not apply.
                startDatePicker.MinimumDate = addOffsetToDate(endDate, -Constants.customTimePeriodMaxLimit);
                if (endDate < startDate)
                {
                    startDatePicker.Date = endDate;
                }
                if ((endDate - startDate).TotalDays > Constants.customTimePeriodMaxLimit)
                {
                    // Clamping to the new minimum leaves a span of exactly the limit.
                    startDatePicker.Date = startDatePicker.MinimumDate;
                }
            };
        }

        /// <summary>
        /// Sets min and max dates to the picker
        /// </summary>
        private void setDatePickerDates()
        {
            // Both maxima become today through addOffsetToDate with 0; on the Android API levels
            // it checks, this gives tomorrow.
            startDatePicker.MaximumDate = endDatePicker.MaximumDate = addOffsetToDate(DateTime.Today, 0);
            startDatePicker.MinimumDate = addOffsetToDate(DateTime.Today, -Constants.customTimePeriodMaxLimit);
            startDatePicker.Date = endDatePicker.Date = DateTime.Today;

        }

        /// <summary>
        /// Adds day offset to the given date
        /// </summary>
        /// <param name="date">date to be added with offset</param>
        /// <param name="value">offset value</param>
        /// <returns>offset date</returns>
        private DateTime addOffsetToDate(DateTime date, double value)
        {
            // Only a non-negative offset on Android with an API level equal to Constants.twentyOne
            // or Constants.twentyTwo gets one extra day. For example, an offset of 0 becomes 1 and
            // -30 stays -30.
            if (Device.OS == TargetPlatform.Android && value >= 0)
            {
                int apivalue = DependencyService.Get<OSHelperInterface>().getAPIVersion();
                if (apivalue == Constants.twentyOne || apivalue == Constants.twentyTwo)
                {
                    value++;
                }
            }
            return date.AddDays(value);
        }

        /// <summary>
        /// Toggles pickerentry and datepicker
        /// </summary>
        /// <param name="value">true to hide datepicker</param>
        private void ToggleDateVisiblity(Boolean value)
        {
            // true shows the read-only entries and hides the pickers; false does the reverse.
            startPickerEntry.IsVisible = value;
            endPickerEntry.IsVisible = value;

            startDatePicker.IsVisible = !value;
            endDatePicker.IsVisible = !value;
        }

        /// <summary>
        /// Shows the read-only date entries in a disabled style
        /// </summary>
        private void disableDateLayout()
        {
            ToggleDateVisiblity(true);
            // UWP uses labelDisabledColor for the greyed text, and other platforms use
            // backgroundGreyColor.
            startDateLabel.TextColor = Device.RuntimePlatform == "UWP" ? Color.FromHex(Constants.labelDisabledColor) : Color.FromHex(Constants.backgroundGreyColor);
            endDateLabel.TextColor = Device.RuntimePlatform == "UWP" ? Color.FromHex(Constants.labelDisabledColor) : Color.FromHex(Constants.backgroundGreyColor);
            startPickerEntry.TextColor = Device.RuntimePlatform == "UWP" ? Color.FromHex(Constants.labelDisabledColor) : Color.FromHex(Constants.backgroundGreyColor);   
            endPickerEntry.TextColor = Device.RuntimePlatform == "UWP" ? Color.FromHex(Constants.labelDisabledColor) : Color.FromHex(Constants.backgroundGreyColor);
            // Unfocusing closes any picker dialog that is still open when leaving the Custom tab.
            startDatePicker.Unfocus();
            endDatePicker.Unfocus();
            startPickerEntry.IsEnabled = false;
            endPickerEntry.IsEnabled = false;
        }

        /// <summary>
        /// Shows the date pickers in an enabled style for the custom period
        /// </summary>
        private void enableDateLayout()
        {
            ToggleDateVisiblity(false);
            startDateLabel.TextColor = Color.FromHex(Constants.labelTextColor);
            endDateLabel.TextColor = Color.FromHex(Constants.labelTextColor);
            // The pickers are recoloured instead of the entries, because the entries are hidden in
            // this layout.
            startDatePicker.TextColor = Color.FromHex(Constants.labelTextColor);
            endDatePicker.TextColor = Color.FromHex(Constants.labelTextColor);

        }

        /// <summary>
        /// Raises PropertyChanged so that bindings against this page, which is its own
        /// BindingContext, see the Custom state.
        /// </summary>
        public Boolean CustomType
        {
            get { return _customType; }
            set
            {
                _customType = value;
                OnPropertyChanged("CustomType");
            }
        }

        /// <summary>
        /// Provides the content and interactions of the Top Navigation bar
        /// </summary>
        private void setNavigationBar()
        {
            // The built-in bar is hidden in favour of the custom NavigationBar control, whose back
            // icon pops this page.
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.leftToolBarIconTap.Tapped += (s, e) =>
            {
                Navigation.PopAsync();
            };
         
            NavigationBar.PageTitle.Text = UIConstants.btnReports;
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);

        }

        /// <summary>
        /// Provides Selected and unselected states of tab buttons
        /// </summary>
        /// <param name="btn">Clicked Tab Button</param>
        private void setCurrentTab(TabButton btn)
        {
            // On the first call there is no previous tab to reset.
            if (currentSelectedTab != null)
            {
                currentSelectedTab.setNormalState();
            }
            currentSelectedTab = btn;
            currentSelectedTab.setTappedState();
        }

        /// <summary>
        /// Controls the logic to display the datepicker date based on the currently selected tab.
        /// </summary>
        private void setStartAndEndDatePicker()

        {

            // Tab text that matches no case leaves the pickers unchanged. Setting a Date that
            // differs from the current one raises the DateSelected handlers above.
            switch (currentSelectedTab.Text)

            {

                case "Today":

                    startDatePicker.Date = DateTime.Today;

                    endDatePicker.Date = DateTime.Today;

                    break;

                case "Yesterday":

                    startDatePicker.Date = DateTime.Today.AddDays(-1);

                    endDatePicker.Date = DateTime.Today.AddDays(-1);

                    break;

                case "Last 7 Days":

                    // The range runs from today-7 through today inclusive: for example, the 3rd to
                    // the 10th when today is the 10th.
                    startDatePicker.Date = DateTime.Today.AddDays(-7);

                    endDatePicker.Date = DateTime.Today;

                    break;

                case "Custom":
                    startDatePicker.Date = DateTime.Today;
                    // For Custom both maxima are reset to plain DateTime.Today, replacing the
                    // value from addOffsetToDate.
                    startDatePicker.MaximumDate = DateTime.Today;

                    endDatePicker.Date = DateTime.Today;
                    endDatePicker.MaximumDate = DateTime.Today;
                    break;
            }
        }

        /// <summary>
        /// Actions for Get Report Button
        /// </summary>
        private async void OnGetReportClicked(System.Object sender, System.EventArgs e)
        {
                // Reads the pickers directly so the fetch uses what is selected now.
                startDate = startDatePicker.Date;
                endDate = endDatePicker.Date;
                // Rejects an end before the start, or an end later than the current time. Picker
                // dates fall at midnight, so an end of today passes and an end of tomorrow fails.
                if (DateTime.Compare(endDate, startDate) == -1 || endDate > DateTime.Now)
                {
                    if (Device.RuntimePlatform == "UWP")
                    {
                        // On UWP the dialog waits 500 ms and uses the platform messaging service;
                        // other platforms use Acr UserDialogs.
                        await Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.alert, UIConstants.customDatesInvalid, UIConstants.OK);
                    }
                    else
                    {
                        UserDialogs.Instance.Alert(UIConstants.customDatesInvalid, UIConstants.alert, UIConstants.OK);
                    }

                }

                else
                {
                    await GetCustomAttendance();
                }
         }

        private void HideProgressBar()
        {
            // IsShowing prevents a second Hide when the network-error handler has already closed
            // the dialog.
            if (_progressDialog != null && _progressDialog.IsShowing)
            {
                _progressDialog.Hide();
            }

        }

        /// <summary>
        /// API call to fetch the attendance details for the given date range 
        /// </summary>
        /// <returns>Awaitable task for fetching attendance details</returns>
        private async Task GetCustomAttendance()
        {
            // The dialog is fetched and initialised with its message before Show, and stays
            // visible until HideProgressBar.
            _progressDialog = DependencyService.Get<IProgressDialog>(); 
            _progressDialog.Init(UIConstants.fetchingAttendance, false);
            _progressDialog.Show();
            // The code reads a null result as a failed fetch and an empty list as no data for the
            // range.
            List<AttendanceDetails> attendanceDetails = await App.CrewScanManager.GetCustomAttendanceAsync(startDate, endDate);

            if (attendanceDetails?.Count > 0)
            {
                viewmodel = new ReportDetailsViewModel(attendanceDetails);
                await Task.Delay(10000);
            }
            HideProgressBar();

            // Three outcomes follow: rows open the detail page with the dates and viewmodel, an
            // empty list shows the no-worker-data error, and null shows a generic error.
            if (attendanceDetails != null)
            {
                if (attendanceDetails.Count > 0)
                {
                    await Navigation.PushAsync(new ReportsDetailPage(startDate, endDate, viewmodel));
                }
                else
                {
                    if (Device.RuntimePlatform == "UWP")
                    {
                        await Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.noWorkerDataAvailable, UIConstants.OK);
                    }
                    else
                    {
                        UserDialogs.Instance.Alert(UIConstants.noWorkerDataAvailable, UIConstants.error, UIConstants.OK);
                    }
                }
            }
            else
            {
                // Skipped when the networkError handler has already alerted for this failure.
                if (!hasNetworkFailed)
                {
                    if (Device.RuntimePlatform == "UWP")
                    {
                        await Task.Delay(500);
                        DependencyService.Get<IMessagingService>().ShowDialog(UIConstants.error, UIConstants.errorInRetrievingReport, UIConstants.OK);
                    }
                    else
                    {
                        UserDialogs.Instance.Alert(UIConstants.errorInRetrievingReport, UIConstants.error, UIConstants.OK);
                    }
                }
            }

            // Cleared so the next fetch starts without a stale failure flag.
            hasNetworkFailed = false;

        }
        /// <summary>
        /// Builds one PopupListObject per string in Constants.reportTime, using the text for both
        /// arguments; an empty array gives an empty list.
        /// </summary>
        protected List<PopupListObject> getSearchCategoryListSource()
        { 
            List<PopupListObject> list = new List<PopupListObject>();
            foreach (string text in Constants.reportTime)
            {
                list.Add(new PopupListObject(text, text));
            }
            return list;
        }

        /// <summary>
        /// Actions for the tab buttons
        /// </summary>
        protected void OnTabClicked(object sender, EventArgs e)
        {
            // The sender is cast to TabButton before the null check.
            TabButton tappedButton = (TabButton)sender;

            if (sender != null)
            {
                setCurrentTab(tappedButton);
                // The current tab must be updated first, because setStartAndEndDatePicker reads
                // currentSelectedTab.
                setStartAndEndDatePicker();

                if (currentSelectedTab.Text == "Custom")
                {
                    // Setting CustomType notifies bindings that the live pickers are in use.
                    CustomType = true;
                    if (Device.RuntimePlatform == "UWP")
                    {
                        startCalendarButton.InputTransparent = false;
                        endCalendarButton.InputTransparent = false;
                    }
                    else
                    {
                        startCalendarButton.IsEnabled = false;
                        endCalendarButton.IsEnabled = false;
                    }
                    enableDateLayout();
                    startCalendarButton.Image = (FileImageSource)ImageSource.FromFile(ImageConstants.calendarIcon);
                    endCalendarButton.Image = (FileImageSource)ImageSource.FromFile(ImageConstants.calendarIcon);
         
                }

                else
                {
                    CustomType = false;
                    if (Device.RuntimePlatform == "UWP") 
                    {
                        startCalendarButton.InputTransparent = true;
                        endCalendarButton.InputTransparent = true;
                    }
                    else
                    {
                        startCalendarButton.IsEnabled = true;
                        endCalendarButton.IsEnabled = true;
                    }
                    // The entries copy the picker dates after setStartAndEndDatePicker, so the
                    // read-only display matches the range Get Report will send.
                    startPickerEntry.Text = startDatePicker.Date.ToString(Constants.dateFormat);
                    endPickerEntry.Text = endDatePicker.Date.ToString(Constants.dateFormat);
                    disableDateLayout();
                    startCalendarButton.Image = (FileImageSource)ImageSource.FromFile(ImageConstants.calendarDisabledIcon);
                    endCalendarButton.Image = (FileImageSource)ImageSource.FromFile(ImageConstants.calendarDisabledIcon);
                }
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Both handlers are subscribed each time the page appears. An OFFLINE_ONLINE message
            // resets the internet icon to the connected image.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);


            });
            // On a network error the handler records the failure, hides the progress dialog and
            // shows an alert. The networkUnavailable key maps to a fixed message; any other string
            // is shown as it is.
            MessagingCenter.Subscribe<RestService, string>(this, Constants.networkError, (sender, values) =>
            {
                hasNetworkFailed = true;
                HideProgressBar();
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

            // Unsubscribing networkError stops this page from showing alerts while it is not
            // visible.
            MessagingCenter.Unsubscribe<RestService, string>(this, Constants.networkError);
        }

    }
}
