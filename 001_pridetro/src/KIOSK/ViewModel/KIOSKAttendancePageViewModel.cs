/*
 * Drives the kiosk attendance screen for one scanned worker. The constructor copies the worker's
 * name, tag, two zones and their access states into bindable properties, loads the photo in the
 * background and starts a five-second countdown. Tapping either zone frame stops that countdown,
 * submits the tag through KioskServiceHelper with the matching channel entry, and reports the
 * result with BadgeSubmitSucceeded or BadgeSubmitFailed. If no zone is tapped, TimerCompleted
 * fires when the countdown runs out. ShowPopup colours and shows a message popup; its own short
 * countdown, or the OK command, also raises TimerCompleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using pridetro.Models.Kiosk;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using pridetro.Helper;
using System.Windows.Input;
using System.Threading.Tasks;
using pridetro.Models;
using Xamarin.Essentials;

namespace pridetro.KIOSK.ViewModel
{
    public class KIOSKAttendancePageViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Channel entries handed to the constructor; the tap handlers search them by to_zoneid to
        /// pick the entry that goes into the tag submission.
        /// </summary>
        private List<KioskMasterChannelData> ChannelListData;
        // For navigation
        public string ZoneFromId { get; set; }
        /// <summary>
        /// ZoneFromId and ZoneToId keep the raw ids, not upper-cased like ZoneFrom and ZoneTo,
        /// because the tap handlers lowercase them and compare them with each channel's to_zoneid.
        /// </summary>
        public string ZoneToId { get; set; }


        private KioskWorkerDetail workerData;
        private string _workerName;
        private string _tag;
        private string _zoneTo;
        private string _zoneFrom;
        private string _zoneFromAccess;
        private string _zoneToAccess;
        private string _zoneFromAccessLabel;
        private string _zoneToAccessLabel;
        private ImageSource _workerImage;
        private string _errorTitle;
        private string _timerValue;
        private string _popupTimerLabel;
        private string _errorMessage;
        private bool _isPopupVisible;
        private Color _popupHeaderBackgroundColor;
        private Color _popupTitleForegroundColor;
        private Color _popupTimerForegroundColor;
        private Color _popupPositiveButtonForegroundColor;
        private Color _popupPositiveButtonBackgroundColor;
        private string _dateTimeValue;
        private string timerValue;
        #region SupportPopup
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// TimerCompleted is raised when a countdown ends with no zone tapped, or when the popup is
        /// closed; the two badge events are raised only by the zone tap handlers, once their
        /// submission returns.
        /// </summary>
        public event EventHandler TimerCompleted;
        public event EventHandler BadgeSubmitSucceeded;
        public event EventHandler BadgeSubmitFailed;

        /// <summary>
        /// ShowPopup sets all five popup colour properties together from the tag status before it
        /// makes the popup visible.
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

        /// <summary>
        /// Countdown text for the main screen, such as "00:00:03"; it is cleared to empty when a
        /// countdown ends.
        /// </summary>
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
        /// Countdown text inside the popup, written only by PopupStartTimer.
        /// </summary>
        public string PopupTimerLabel
        {
            get { return _popupTimerLabel; }
            set
            {
                _popupTimerLabel = value;
                OnPropertyChanged(nameof(PopupTimerLabel));
            }
        }

        /// <summary>
        /// PopupStartTimer reads this on every tick, so once it is false the popup countdown stops
        /// at its next tick.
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
        #endregion SupportPopup

        public ImageSource WorkerImage
        {
            get { return _workerImage; }
            set
            {
                _workerImage = value;
                OnPropertyChanged(nameof(WorkerImage));
            }
        }

        /// <summary>
        /// Plain property without change notification; the tap handlers pass it into the tag
        /// submission.
        /// </summary>
        public KioskWorkerDetail WorkerData { get => workerData; set => workerData = value; }

        public string WorkerName
        {
            get { return _workerName; }
            set
            {
                _workerName = value;
                OnPropertyChanged(nameof(WorkerName));
            }
        }

        public string Tag
        {
            get { return _tag; }
            set
            {
                _tag = value;
                OnPropertyChanged(nameof(Tag));
            }
        }

        public string ZoneFrom
        {
            get { return _zoneFrom; }
            set
            {
                _zoneFrom = value;
                OnPropertyChanged(nameof(ZoneFrom));
            }
        }

        public string ZoneTo
        {
            get { return _zoneTo; }
            set
            {
                _zoneTo = value;
                OnPropertyChanged(nameof(ZoneTo));
            }
        }

        public string ZoneFromAccess
        {
            get { return _zoneFromAccess; }
            set
            {
                _zoneFromAccess = value;
                OnPropertyChanged(nameof(ZoneFromAccess));
            }
        }

        public string ZoneToAccess
        {
            get { return _zoneToAccess; }
            set
            {
                _zoneToAccess = value;
                OnPropertyChanged(nameof(ZoneToAccess));
            }
        }


        /// <summary>
        /// Holds "Tap to access" or "No access", worked out once in the constructor from
        /// ZoneFromAccess; a later change to ZoneFromAccess does not update it.
        /// </summary>
        public string ZoneFromAccessLabel
        {
            get { return _zoneFromAccessLabel; }
            set
            {
                _zoneFromAccessLabel = value;
                OnPropertyChanged(nameof(ZoneFromAccessLabel));
            }
        }

        public string ZoneToAccessLabel
        {
            get { return _zoneToAccessLabel; }
            set
            {
                _zoneToAccessLabel = value;
                OnPropertyChanged(nameof(ZoneToAccessLabel));
            }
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
        /// Shared by StartTimer and the tap handlers: a tap sets it false, which stops the
        /// countdown and keeps it from raising TimerCompleted.
        /// </summary>
        private bool isZoneNotTapped = true;
        /// <summary>
        /// Each read of a command property builds a new Command; this one forwards its parameter to
        /// FromZoneFrameTapped.
        /// </summary>
        public ICommand FromZoneFrameCommand
        {
            get
            {
                return new Command((args) =>
                {
                    FromZoneFrameTapped(args);
                });
            }
        }
        public ICommand ToZoneFrameCommand
        {
            get
            {
                return new Command(() =>
                {
                    ToZoneFrameTapped();
                });
            }
        }
        /// <summary>
        /// Closing the popup by hand raises TimerCompleted at once, the same event the popup
        /// countdown raises when it runs out.
        /// </summary>
        public ICommand OKCommand
        {
            get
            {
                return new Command((args) =>
                {
                    IsPopupVisible = false;
                    OnTimerCompleted();
                });
            }
        }

        /// <summary>
        /// ChannelListData and WorkerData are assigned before StartTimer, because the tap commands
        /// read both.
        /// </summary>
        public KIOSKAttendancePageViewModel(KioskWorkerDetail workerDetail, List<KioskMasterChannelData> ChannelData)
        {
            DateTime now = DateTime.Now;
            // Captured once and never refreshed, for example "3:07:45 PM" followed by the
            // culture's short date.
            DateTimeValue = now.ToString("h:mm:ss tt") + " " + now.ToShortDateString();
            /// Set worker details.
            WorkerName = workerDetail.Name;
            // Zone names are upper-cased for display; the null-conditional operators leave them
            // null when the source is null.
            ZoneFrom = workerDetail?.ZoneFrom?.ToUpper();
            ZoneTo = workerDetail?.ZoneTo?.ToUpper();
            ZoneFromId = workerDetail?.ZoneFromId;
            ZoneToId = workerDetail?.ZoneToId;
            ZoneFromAccess = workerDetail.ZoneFromAccess;
            ZoneToAccess = workerDetail.ZoneToAccess;
            // Exact string comparison with StringConstants.KioskAllowed, so any other value,
            // including different casing, gives "No access".
            ZoneFromAccessLabel = ZoneFromAccess.Equals(StringConstants.KioskAllowed) ? "Tap to access" : "No access";
            ZoneToAccessLabel = ZoneToAccess.Equals(StringConstants.KioskAllowed) ? "Tap to access" : "No access";
            Tag = workerDetail.Tag;

            isZoneNotTapped = true;
            /// Only fetch worker image if imageURL is available, else show add photo image.
            if (!(String.IsNullOrEmpty(workerDetail.ImageURL)) && Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                // The download runs off the UI thread and fetchImage posts the result back to the
                // main thread. The photo is requested only when the URL is non-empty and there is
                // internet access at construction time.
                Task.Run(async () =>
                {
                    fetchImage(workerDetail.ImageURL);
                });
            }
            else
            {
                // Placeholder image when no URL is given or the device is offline.
                WorkerImage = ImageSource.FromFile(ImageConstants.kioskAddPhoto);
            }
            ChannelListData = ChannelData;
            WorkerData = workerDetail;

            StartTimer();
        }

        /// <summary>
        /// Initializes the timer to 5 seconds.
        /// </summary>
        private void StartTimer()
        {
            // Counts down from 5. Ticks one second apart show 00:00:05 down to 00:00:00, six ticks
            // in all. The seventh tick finds time at -1 and ends the countdown, so TimerCompleted
            // fires about seven seconds after construction.
            var time = 5;
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (time < 0)
                {
                    // A tap in the meantime suppresses TimerCompleted, leaving the page to react
                    // to the badge events instead.
                    if (isZoneNotTapped)
                        OnTimerCompleted();
                    TimerValue = string.Empty;
                    // The timer stops here. TimerCompleted is raised only if no zone was tapped.
                    return false;
                }
                TimerValue = "00:00:0" + time--;
                // Returning false stops Device.StartTimer, so after a tap the countdown stops at
                // its next tick and that tick's value stays shown.
                return isZoneNotTapped;
            });
        }

        /// <summary>
        /// Stops the countdown first, then submits the tag for the from-zone and reports the
        /// result; args is not read.
        /// </summary>
        private async void FromZoneFrameTapped(object args)
        {
            isZoneNotTapped = false;
            // Case-insensitive id match; FirstOrDefault gives null when no channel has that
            // to_zoneid, and the null is passed on to ConstructTagSubmitJson.
            var selectedItem = ChannelListData.Where(x => x.to_zoneid.ToLower().Equals(ZoneFromId.ToLower())).FirstOrDefault();
            // The zone's access state goes into the submission whatever it is, so a denied zone is
            // still submitted.
            var response = await KioskServiceHelper.Instance.SubmitTag(KioskServiceHelper.Instance.ConstructTagSubmitJson(selectedItem, WorkerData, ZoneFromAccess));
            // A null response raises BadgeSubmitFailed and nothing else.
            if (response == null)
            {
                OnBadgeSubmitFailed();
                return;
            }
            // BadgeSubmitSucceeded only means a response came back; its args carry whether access
            // was allowed, the message and the zone name.
            bool isZoneFromAccessAllowed = ZoneFromAccess.Equals(StringConstants.KioskAllowed);
            string message;
            if (isZoneFromAccessAllowed)
            {
                // For example, with ZoneFrom "GATE A" the message reads "Allowed to enter GATE A."
                message = "Allowed to enter " + ZoneFrom + ".";
            }
            else
            {
                message = "You are not allowed to enter zone '" + ZoneFrom + "'" + ". Please contact supervisor or site admin.";
            }
            OnBadgeSubmitSucceeded(this, new BadgeSubmissionEventArgs(isZoneFromAccessAllowed, message, this.ZoneFrom));
        }
        /// <summary>
        /// Same flow as FromZoneFrameTapped, but with ZoneToId, ZoneToAccess and ZoneTo.
        /// </summary>
        private async void ToZoneFrameTapped()
        {
            isZoneNotTapped = false;
            var selectedItem = ChannelListData.Where(x => x.to_zoneid.ToLower().Equals(ZoneToId.ToLower())).FirstOrDefault();
            var response = await KioskServiceHelper.Instance.SubmitTag(KioskServiceHelper.Instance.ConstructTagSubmitJson(selectedItem, WorkerData, ZoneToAccess));
            if (response == null)
            {
                OnBadgeSubmitFailed();
                return;
            }
            bool isZoneToAccessAllowed = ZoneToAccess.Equals(StringConstants.KioskAllowed);

            string message;
            if (isZoneToAccessAllowed)
            {
                message = "Allowed to enter " + ZoneTo + ".";
            }
            else
            {
                message = "You are not allowed to enter zone '" + ZoneTo + "'" + ". Please contact supervisor or site admin.";
            }
            OnBadgeSubmitSucceeded(this, new BadgeSubmissionEventArgs(isZoneToAccessAllowed, message, this.ZoneTo));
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

        /// <summary>
        /// Colours follow the status: orange for NotAssociated, red for Denied, and the Constants
        /// defaults for Allowed or Default. Any other status keeps the previous colours. Title and
        /// message are set before the popup becomes visible.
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
            PopupStartTimer();
        }

        private void PopupStartTimer()
        {
            // Counts down from 2: ticks show 00:00:02, 00:00:01 and 00:00:00. The fourth tick,
            // with time at -1, raises TimerCompleted, clears TimerValue and hides the popup.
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
                PopupTimerLabel = "00:00:0" + time--;
                // If OK has already hidden the popup, the countdown stops here, so TimerCompleted
                // is not raised a second time.
                return IsPopupVisible;
            });
        }

        protected void OnTimerCompleted()
        {
            if (TimerCompleted != null)
                TimerCompleted(this, new EventArgs());
        }
        /// <summary>
        /// obj is not read; the sender passed on is always this instance.
        /// </summary>
        protected void OnBadgeSubmitSucceeded(object obj, BadgeSubmissionEventArgs args)
        {
            if (BadgeSubmitSucceeded != null)
                BadgeSubmitSucceeded(this, args);
        }
        protected void OnBadgeSubmitFailed()
        {
            if (BadgeSubmitFailed != null)
                BadgeSubmitFailed(this, new EventArgs());
        }

        /// <summary>
        /// Runs on the background task started by the constructor; property updates are posted to
        /// the main thread.
        /// </summary>
        private async void fetchImage(string imageURL)
        {
            if (imageURL == null)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    WorkerImage = ImageSource.FromFile(ImageConstants.kioskAddPhoto);
                });
            }
            else
            {
                var imageSrc = await getWorkerImageSrc(imageURL);
                // Connectivity is checked again after the download; if there is no stream or no
                // internet, WorkerImage is left as it was.
                if (imageSrc != null && Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.Internet)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // The factory returns the same downloaded stream each time it is called.
                        WorkerImage = ImageSource.FromStream(() => { return imageSrc; });
                    });
                }
            }
        }

        /// <summary>
        /// Resolves the stored URL through CrewScanController, appends the width parameter and
        /// Constants.workerImageDimension, and loads it through the platform IDocumentHelper. A
        /// null or empty url returns null without a request.
        /// </summary>
        private async Task<System.IO.Stream> getWorkerImageSrc(String url)
        {
            System.IO.Stream imageData = null;
            if (!string.IsNullOrEmpty(url))
            {
                var docURL = await CrewScanController.getInstance().getImageURL(url) + Constants.widthParameterInImageURL + Constants.workerImageDimension.ToString();
                imageData = DependencyService.Get<IDocumentHelper>().ImageFromUrl(docURL, false);
            }
            return imageData;
        }
    }
}
