/*
 * Backs the kiosk landing screen, which shows the time at construction and can show a status
 * popup. ShowPopup colours the popup from a TagStatus, sets its title and message, shows it and
 * starts a short countdown. When that countdown runs out, TimerCompleted is raised and the popup
 * hides. The OK command instead hides the popup and asks the platform IRFIDConnectivity service to
 * begin scanning for devices, without raising TimerCompleted.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using pridetro.Helper;
using Xamarin.Forms;

namespace pridetro.KIOSK.ViewModel
{
    public class KIOSKLandingPageViewModel : INotifyPropertyChanged
    {
        private string _errorTitle;
        private string _timerValue;
        private string _errorMessage;
        private bool _isPopupVisible;
        private Color _popupHeaderBackgroundColor;
        private Color _popupTitleForegroundColor;
        private Color _popupTimerForegroundColor;
        private Color _popupPositiveButtonForegroundColor;
        private Color _popupPositiveButtonBackgroundColor;
        /// <summary>
        /// Starts in the default DateTime format; the constructor replaces it with the kiosk's
        /// time-then-date format.
        /// </summary>
        private string _dateTimeValue = DateTime.Now.ToString();

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised only when the popup countdown runs out, not when OK is pressed.
        /// </summary>
        public event EventHandler TimerCompleted;
        /// <summary>
        /// ShowPopup sets all five popup colour properties together before it shows the popup.
        /// </summary>
        public Color PopupHeaderBackgroundColor
        {
            get => _popupHeaderBackgroundColor;
            set
            {
                _popupHeaderBackgroundColor = value;
                OnPropertyChanged(nameof(PopupHeaderBackgroundColor));
            }
        }

        public Color PopupTitleForegroundColor
        {
            get => _popupTitleForegroundColor;
            set
            {
                _popupTitleForegroundColor = value;
                OnPropertyChanged(nameof(PopupTitleForegroundColor));
            }
        }

        public Color PopupTimerForegroundColor
        {
            get => _popupTimerForegroundColor;
            set
            {
                _popupTimerForegroundColor = value;
                OnPropertyChanged(nameof(PopupTimerForegroundColor));
            }
        }

        public Color PopupPositiveButtonForegroundColor
        {
            get => _popupPositiveButtonForegroundColor;
            set
            {
                _popupPositiveButtonForegroundColor = value;
                OnPropertyChanged(nameof(PopupPositiveButtonForegroundColor));
            }
        }

        public Color PopupPositiveButtonBackgroundColor
        {
            get => _popupPositiveButtonBackgroundColor;
            set
            {
                _popupPositiveButtonBackgroundColor = value;
                OnPropertyChanged(nameof(PopupPositiveButtonBackgroundColor));
            }
        }

        public string ErrorTitle
        {
            get { return _errorTitle; }
            set
            {
                _errorTitle = value;
                OnPropertyChanged(nameof(ErrorTitle));
            }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                _errorMessage = value;
                OnPropertyChanged(nameof(ErrorMessage));
            }
        }

        public string TimerValue
        {
            get { return _timerValue; }
            set
            {
                _timerValue = value;
                OnPropertyChanged(nameof(TimerValue));
            }
        }

        /// <summary>
        /// StartTimer reads this on every tick, so hiding the popup ends the countdown at its next
        /// tick.
        /// </summary>
        public bool IsPopupVisible
        {
            get { return _isPopupVisible; }
            set
            {
                _isPopupVisible = value;
                OnPropertyChanged(nameof(IsPopupVisible));
            }
        }

        public KIOSKLandingPageViewModel()
        {
            DateTime now = DateTime.Now;
            // For example "3:07:45 PM" followed by the culture's short date, captured once and not
            // refreshed.
            DateTimeValue = now.ToString("h:mm:ss tt") + " " + now.ToShortDateString();

        }

        public string DateTimeValue
        {
            get { return _dateTimeValue; }
            set
            {
                _dateTimeValue = value;
                OnPropertyChanged(nameof(DateTimeValue));
            }
        }
        /// <summary>
        /// Hiding the popup makes the countdown stop at its next tick without TimerCompleted; this
        /// command restarts device scanning through DependencyService instead.
        /// </summary>
        public ICommand OKCommand
        {
            get
            {
                return new Command((args) =>
                {
                    IsPopupVisible = false;
                    DependencyService.Get<IRFIDConnectivity>().BeginScanningForDevices();
                });
            }
        }
        /// <summary>
        /// Orange for NotAssociated, red for Denied, and the Constants defaults for Allowed or
        /// Default. Any other status keeps the previous colours. Text is set before the popup
        /// becomes visible.
        /// </summary>
        public void ShowPopup(string errorTitle, string errorMessage, string okText, TagStatus status)
        {
            if (status.Equals(TagStatus.NotAssociated))
            {
                PopupHeaderBackgroundColor = Color.Orange;
                PopupTitleForegroundColor = Color.White;
                PopupTimerForegroundColor = Color.White;
                PopupPositiveButtonBackgroundColor = Color.Orange;
                PopupPositiveButtonForegroundColor = Color.White;
            }
            else if (status.Equals(TagStatus.Allowed) || status.Equals(TagStatus.Default))
            {
                PopupHeaderBackgroundColor = Color.FromHex(Constants.PopupHeaderDefaultBackgroundColor);
                PopupTitleForegroundColor = Color.FromHex(Constants.PopupTitleDefaultForegroundColor);
                PopupTimerForegroundColor = Color.FromHex(Constants.PopupTimerDefaultForegroundColor);
                PopupPositiveButtonBackgroundColor = Color.FromHex(Constants.PopupPositveButtonDefaultBackgroundColor);
                PopupPositiveButtonForegroundColor = Color.FromHex(Constants.PopupPositveButtonDefaultForegroundColor);
            }
            else if (status.Equals(TagStatus.Denied))
            {
                PopupHeaderBackgroundColor = Color.Red;
                PopupTitleForegroundColor = Color.White;
                PopupTimerForegroundColor = Color.White;
                PopupPositiveButtonBackgroundColor = Color.Red;
                PopupPositiveButtonForegroundColor = Color.White;
            }
            ErrorTitle = errorTitle;
            ErrorMessage = errorMessage;
            IsPopupVisible = true;
            // Each call starts a countdown of its own.
            StartTimer();
        }

        private void StartTimer()
        {
            // Counts down from 2: ticks one second apart show 00:00:02, 00:00:01 and 00:00:00. The
            // fourth tick, with time at -1, raises TimerCompleted, clears TimerValue and hides the
            // popup.
            var time = 2;
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (time < 0)
                {
                    OnTimerCompleted();
                    TimerValue = string.Empty;
                    IsPopupVisible = false;
                    return false;
                }
                TimerValue = "00:00:0" + time--;
                // Returning false stops Device.StartTimer, which is how closing the popup with OK
                // cancels the countdown.
                return IsPopupVisible;
            });
        }
        protected void OnTimerCompleted()
        {
            if (TimerCompleted != null)
                TimerCompleted(this, new EventArgs());
        }

        /// <summary>
        /// Callers pass nameof explicitly; CallerMemberName fills in the name only when the
        /// argument is left out.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
