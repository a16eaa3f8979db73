using System;
using NodaTime;

namespace pridetro
{
    /// <summary>
    /// The Text Me When tab: a subscription to be texted when a person arrives, anyone from a
    /// company arrives, or the site becomes empty, for today, indefinitely or for a custom range of
    /// days. Days are taken in the job site's time zone.
    /// </summary>
    public class TextMeWhenViewModel : TextUsersViewModel
    {
        private string _selectedDuration = UIConstants.today;
        private DateTime _startDate = DateTime.Today;
        private DateTime _endDate = DateTime.Today.AddDays(1);

        /// <summary>
        /// Raised with the popup list to show, the category list or the duration list.
        /// </summary>
        public event EventHandler<SelectedPopUpEventArgs> currentPopUpEvent;

        public BasePopupViewModel CategoryPopupViewModel { get; private set; }
        private BasePopupViewModel durationPopupViewModel;

        /// <summary>
        /// Today, Indefinite or Custom; Custom shows the start and end date pickers.
        /// </summary>
        public string SelectedDuration
        {
            get { return _selectedDuration; }
            set
            {
                _selectedDuration = value;
                OnPropertyChanged(nameof(SelectedDuration));
                OnPropertyChanged(nameof(IsCustomDateVisible));
            }
        }

        public bool IsCustomDateVisible
        {
            get { return _selectedDuration == UIConstants.custom; }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                OnPropertyChanged(nameof(StartDate));
            }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                OnPropertyChanged(nameof(EndDate));
            }
        }

        /// <summary>
        /// Earliest day the date pickers offer.
        /// </summary>
        public DateTime MinimumDate
        {
            get { return DateTime.Today; }
        }

        public TextMeWhenViewModel()
        {
            CategoryPopupViewModel = createPopupViewModel(UIConstants.textMeCategoryList, UIConstants.selectCategory, (selected) =>
            {
                SelectedRecipientType = selected;
                enableOrDisableSubmitButton(Constants.CanEnableSubmitBtn);
            });
            durationPopupViewModel = createPopupViewModel(UIConstants.textMeDurationList, UIConstants.selectDuration, (selected) =>
            {
                SelectedDuration = selected;
                enableOrDisableSubmitButton(Constants.CanEnableSubmitBtn);
            });
        }

        /// <summary>
        /// UIConstants.duration opens the duration list; anything else the category list.
        /// </summary>
        public override void displayCategoryList(string category)
        {
            BasePopupViewModel popupViewModel;
            if (category == UIConstants.duration)
            {
                popupViewModel = durationPopupViewModel;
                showSelection(popupViewModel, SelectedDuration);
            }
            else
            {
                popupViewModel = CategoryPopupViewModel;
                showSelection(popupViewModel, SelectedRecipientType);
            }
            currentPopUpEvent?.Invoke(this, new SelectedPopUpEventArgs(popupViewModel));
        }

        protected override bool isReadyToSubmit()
        {
            return base.isReadyToSubmit() && !string.IsNullOrEmpty(SelectedDuration);
        }

        /// <summary>
        /// Only a custom range is checked: its end date must be after its start date.
        /// </summary>
        public bool CheckIfEndDateIsAheadOfStartDate()
        {
            if (!IsCustomDateVisible)
            {
                return true;
            }
            return EndDate.Date > StartDate.Date;
        }

        /// <summary>
        /// The subscription for the current job site. textme_type is the category; textme_id is the
        /// picked worker or company, or the job site code when the site is watched. Dates are Unix
        /// seconds: Today runs from the site's midnight to the next, Indefinite from now with no
        /// end (0, left out of the request), Custom from the start day to the end of the end day.
        /// </summary>
        public TextMeDetails getTextMeMessage()
        {
            JobSiteDetails jobSite = DataManager.getDataManager().currentJobSiteDetail;
            DateTimeZone zone = jobSite?.timeZone != null ? DateTimeZoneProviders.Tzdb.GetZoneOrNull(jobSite.timeZone) : null;

            int startDate, endDate;
            if (SelectedDuration == UIConstants.custom)
            {
                startDate = toUnixSeconds(StartDate.Date, zone);
                endDate = toUnixSeconds(EndDate.Date.AddDays(1), zone);
            }
            else if (SelectedDuration == UIConstants.indefinite)
            {
                startDate = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                endDate = 0;
            }
            else
            {
                DateTime siteToday = zone == null ? DateTime.Today : SystemClock.Instance.GetCurrentInstant().InZone(zone).Date.ToDateTimeUnspecified();
                startDate = toUnixSeconds(siteToday, zone);
                endDate = toUnixSeconds(siteToday.AddDays(1), zone);
            }

            TextMeDetails textMeDetails = new TextMeDetails();
            textMeDetails.m.v = 1;
            textMeDetails.m.entity_id = jobSite?.code;
            textMeDetails.m.p.Add(new TextMeDetails.P
            {
                textme_type = SelectedRecipientType,
                textme_id = IsEntitySelectionVisible ? SelectedEntityID : jobSite?.code,
                start_date = startDate,
                end_date = endDate,
                tz = jobSite?.timeZone
            });
            return textMeDetails;
        }

        /// <summary>
        /// The wall-clock time taken in the site's zone, or in the device's when the site has none.
        /// </summary>
        private static int toUnixSeconds(DateTime localTime, DateTimeZone zone)
        {
            if (zone == null)
            {
                return (int)new DateTimeOffset(DateTime.SpecifyKind(localTime, DateTimeKind.Local)).ToUnixTimeSeconds();
            }
            return (int)LocalDateTime.FromDateTime(localTime).InZoneLeniently(zone).ToInstant().ToUnixTimeSeconds();
        }
    }
}
