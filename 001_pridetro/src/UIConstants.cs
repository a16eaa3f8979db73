/*
 * Holds the app's user-facing text as public static fields of UIConstants: labels, button
 * captions, tab and page titles, prompts, alerts, validation errors and progress messages, plus
 * three option lists built from some of those strings and two colour strings. Callers read the
 * fields directly by name. Nothing is computed here except the list and static readonly
 * initializers, which run once when the type is initialized. Many values are whole sentences, but
 * some are fragments whose leading or trailing spaces, colons or punctuation are part of the value
 * and are meant to sit next to other text when joined.
 */
using System.Collections.Generic;

namespace pridetro
{
    /// <summary>
    /// Every member is static and there are no instance fields, so the class is only useful through
    /// its name. The only ordering rule is C#'s own: static readonly initializers run in
    /// declaration order before the type's static members are first used.
    /// </summary>
    public class UIConstants
    {
        /// <summary>
        /// Fields declared const, like this block, are copied into calling code at compile time, so
        /// a changed value reaches other assemblies only after they are rebuilt. Const fields can
        /// also serve as switch case labels and attribute arguments, which the static readonly
        /// fields below cannot.
        /// </summary>
        public const string SCAN_MSG = "(Ignore BLE tags that appear far away)";
        public const string LIMIT_SCAN_RANGE = "Limit BLE Scanning Range";
        /// <summary>
        /// The bounds 5 and 60 in this label are plain text. ScanTimeInvalidAlert repeats the same
        /// numbers, and nothing here links the two strings, so editing one leaves the other
        /// unchanged.
        /// </summary>
        public const string SCAN_DURATION = "Scanning Duration (5 - 60 Seconds)";
        /// <summary>
        /// The 10 and 30 here are repeated in RFIDScanRangeInvalidAlert. This label says "dB",
        /// while inDecibel spells the unit out.
        /// </summary>
        public const string RFID_SCAN_Range = "RFID Scan Power (10 - 30 dB)";
        /// <summary>
        /// Unlike the const fields around it, this value is assigned during type initialization
        /// rather than inlined, so it cannot appear where a compile-time constant is required.
        /// </summary>
        public static readonly string deviceType = "Device Type";
        /// <summary>
        /// today, indefinite and custom are const so that textMeDurationList can reference them
        /// safely during static initialization. The same texts "Today" and "Custom" also exist
        /// separately as todayTab and customTab, so changing one field does not change the other.
        /// </summary>
        public const string today = "Today";
        public const string indefinite = "Indefinite";
        public const string custom = "Custom";
        /// <summary>
        /// Person, anyone and siteISEmpty are the three entries of textMeCategoryList, in that
        /// order.
        /// </summary>
        public const string Person = "Person";
        public const string anyone = "Anyone";
        public const string siteISEmpty = "Site Is Empty";
        public const string textMeMsgSending = "Sending TextMe Message...";
        public static readonly string changesUnsavedAlert = "The changes are unsaved. Do you want to save them before moving away?";
        /// <summary>
        /// These five const options are the entries of broadcastTextList. Their order in that
        /// initializer, not here, fixes each option's index.
        /// </summary>
        public const string allAllowedWorkers = "All Allowed Workers";
        public const string allOnsiteWorkers = "All Onsite Workers";
        public const string companyOption = "Company";
        public const string tradeOption = "Trade";
        public const string individual = "Individual";
        public const string ATTENDANCE_SETTINGS = "Attendance Settings";
        /// <summary>
        /// Ends with a colon and no trailing space, so any text joined after it needs its own
        /// separator.
        /// </summary>
        public const string lastUpdated = "Last updated:";
        public const string WORKER_DELETED = "Worker has been deleted. Redirecting to Workforce List.";
        /// <summary>
        /// Repeats the 5 to 60 range shown in the SCAN_DURATION label.
        /// </summary>
        public static readonly string ScanTimeInvalidAlert = "Scan Time is invalid. Please Enter a value between 5 and 60";
        /// <summary>
        /// Repeats the 10 to 30 range shown in the RFID_SCAN_Range label.
        /// </summary>
        public static readonly string RFIDScanRangeInvalidAlert = "RFID Scan range is invalid. Please Enter a value between 10 and 30";
        public static readonly string scanTime = "Scan Time";
        public static readonly string inSeconds = "(In Seconds)";
        public static readonly string inDecibel = "(In Decibels)";
        public static readonly string EXTERNAL_DEVICE = "External Devices:";
        public static readonly string GROKKER_READER = "Grokker Rfid Reader";
        public static readonly string GROKKER_READER_BATTERY = "Battery:";
        /// <summary>
        /// total, valid and sent each end in a space, so appending a count directly works: total +
        /// 12 gives "Total 12".
        /// </summary>
        public static readonly string total = "Total ";
        public static readonly string valid = "Valid ";
        public static readonly string sent = "Sent ";
        public static readonly string broadcastStatus = "Broadcast Status";
        public static readonly string noOnsiteWorker = "No Onsite Workers";
        public static readonly string optionNotAvailable = "Option Not Available";
        public static readonly string numberNotAvailable = "Number Not Available";
        public static readonly string refreshFailure = "Failed To Refresh";
        public static readonly string refreshSuccess = "Refreshed Successfully";
        /// <summary>
        /// Ends with a trailing space after "refreshing", so text appended directly follows after a
        /// space.
        /// </summary>
        public static readonly string backgroungRefreshFailure = "Discontinued task as app entered background. Retry refreshing ";
        public static readonly string logOutMsg = "Logging Out of the Application...";
        public static readonly string version = "Version";
        /// <summary>
        /// A one-character fragment. Its Length is 1.
        /// </summary>
        public static readonly string dot = ".";
        public static readonly string AttendanceFailure = "Failed to retrieve attendance. Retry.";
        public static readonly string selectCompany = "Select Company";
        public static readonly string taptoSelectCompanyOrTrade = "Tap To Select Company";
        /// <summary>
        /// The entries are all const, so they already hold their values when this initializer runs.
        /// A static readonly string declared further down would still be null here, because static
        /// initializers run in declaration order. The list holds today, indefinite and custom at
        /// indexes 0, 1 and 2. readonly fixes only the field's reference; the List&lt;string&gt;
        /// object itself can still be changed through Add or Remove by any caller.
        /// </summary>
        public static readonly List<string> textMeDurationList = new List<string>() { today, indefinite, custom };
        /// <summary>
        /// Built the same way as textMeDurationList from const fields: index 0 is Person, 1 is
        /// anyone and 2 is siteISEmpty.
        /// </summary>
        public static readonly List<string> textMeCategoryList = new List<string>() { Person, anyone, siteISEmpty };
        public static readonly string textMEWhen = "Text Me When";
        public static readonly string selectDuration = "Select Duration Title";
        public static readonly string duration = "Duration";
        /// <summary>
        /// Has no readonly modifier, unlike its neighbours, so the field can be reassigned at
        /// runtime and every reader sees whatever value was stored last.
        /// </summary>
        public static string selectCategory = "Select Category";
        public static readonly string textmeSuccess = "TextMe Subscription was sent successfully!";
        public static readonly string textmeFailure = "Error in TextMe Subscription! Please try again!";

        /// <summary>
        /// Each short message in this block names one failed operation. Longer sentence-style texts
        /// for some of the same failures appear later under Error Messages.
        /// </summary>
        public static readonly string UserDetailFetchingFailed = "Fetching User Detail Failed";
        public static readonly string WorkerFetchingFailed = "Fetching Worker Failed";
        public static readonly string AssetFetchingFailed = "Fetching Asset Failed";
        public static readonly string AttendanceFetchingFailed = "Fetching Attendance Failed";
        public static readonly string ZoneFetchingFailed = "Fetching Zone Failed";
        public static readonly string TradeFetchingFailed = "Fetching Trade Failed";
        public static readonly string ChannelFetchingFailed = "Fetching Channel Failed";
        public static readonly string WhiteListFetchingFailed = "Fetching WhiteList Failed";
        public static readonly string DeviceAuthenticationFailed = "Device Authentication Failed";
        public static readonly string CustomFieldsFetchingFailed = "Fetching Custom Fields Failed";
        public static readonly string CompanyFetchingFailed = "Fetching Company Failed";
        public static readonly string DeviceFetchingFailed = "Fetching Device Failed";
        public static readonly string TextMeSubmissionFailed = "Text Me Submission Failed";
        public static readonly string UpdateUserDetailFailed = "User Detail Updation Failed";
        public static readonly string JobsiteSelectionfailed = "Fetching Jobsite Failed";
        public static readonly string EnrollCompanyFailed = "Enrolling Company Failed";
        public static readonly string EnrollTradeFailed = "Enrolling Trade Failed";
        public static readonly string UpdateCompanyFailed = "Updating Company Failed";
        public static readonly string UpdateTradeFailed = "Updating Trade Failed";
        public static readonly string EnrollWorkerFailed = "Enrolling Worker Failed";
        public static readonly string UpdateWorkerFailed = "Updating Worker Failed";
        public static readonly string ImageAttachementToWorkerFailed = "Image Attachment To Worker Failed";
        public static readonly string BadgeAssociationFailed = "Badge Association Failed";
        public static readonly string UploadingBleFailed = "Uploading Ble tags Failed";
        public static readonly string UploadingManualEntryTagsFailed = "Uploading Manual Entry Tags Failed";
        public static readonly string BroadcastSubmissionFailed = "Broadcast Submision Failed";
        public static readonly string SendingEulaAcceptedDateError = "Sending Eula Accepeted Date Failed";
        public static readonly string FetchingEulaAcceptedDateError = "Fetching Eula Accepted Date Failed";
        /// <summary>
        /// Differs from incorrectUserPwd further down: that text tells the user the credentials
        /// were wrong, while this one only asks for a retry.
        /// </summary>
        public static readonly string LoginFailed = "Unable to Login. Retry.";
        public static readonly string signInBtnName = "SIGN IN";
        public static readonly string settingsBtnName = "SETTINGS";
        public static readonly string eulaBtnName = "AGREE";
        /// <summary>
        /// OK, Yes, No and Done are upper-case captions, while BooleanYes and BooleanNo hold
        /// mixed-case "Yes" and "No". String comparison with == is case-sensitive, so "YES" and
        /// "Yes" do not match.
        /// </summary>
        public static readonly string OK = "OK";
        public static readonly string Yes = "YES";
        public static readonly string No = "NO";
        public static readonly string BooleanYes = "Yes";
        public static readonly string BooleanNo = "No";
        public static readonly string Done = "DONE";
        public static readonly string refreshBtnName = "REFRESH";
        public static readonly string exportBtnName = "EXPORT";
        public static readonly string enrollBtnName = "ENROLL";
        public static readonly string Discard = "DISCARD";
        public static readonly string Retry = "RETRY";
        /// <summary>
        /// Cancel and cancelBtnText both hold "CANCEL", and refreshBtnName and refreshBtnText
        /// differ. Each is a separate field, so the caption a screen shows depends on which field
        /// it reads.
        /// </summary>
        public static readonly string Cancel = "CANCEL";
        public static readonly string GetReport = "GET REPORT";
        public static readonly string ScrollToBottom = "Scroll to Bottom";
        /// <summary>
        /// The tab captions here are upper-case, while workersTab, assetsTab and the date tabs
        /// below are mixed-case.
        /// </summary>
        public static readonly string companyTab = "COMPANY";
        public static readonly string zoneTab = "ZONE";
        public static readonly string tradeTab = "TRADE";
        public static readonly string allTab = "ALL";
        public static readonly string general = "General";
        public static readonly string ProfileSettingsTab = "PROFILE";
        public static readonly string DeviceSettingsTab = "DEVICE";
        public static readonly string KIOSKSettingsTab = "KIOSK";
        public static readonly string ChangeKioskPIN = "Change KIOSK PIN";
        public static readonly string NewPIN = "NEW PIN";
        public static readonly string ConfirmPIN = "CONFIRM PIN";
        public static readonly string ChangePIN = "CHANGE PIN";
        public static readonly string EnterPIN = "ENTER PIN";
        /// <summary>
        /// Exit is the bare caption. ExitKIOSKMode and ExitKIOSKModeMsg further down hold the title
        /// and the confirmation question.
        /// </summary>
        public static readonly string Exit = "EXIT";
        public static readonly string EmergencyPIN = "EMERGENCY PIN";
        public static readonly string DeviceSerialNumber = "Device Serial Number";
        public static readonly string NoOfAttempts = "Number of Attempts";
        public static readonly string EmergencyPINMSG = "Note: Please contact support and provide these details to generate an Emergency PIN";
        public static readonly string SupportCallNumber = "(+1) 555-010-0199";
        public static readonly string LocalRatesApply = "Local rates apply";
        public static readonly string workersTab = "Workers";
        public static readonly string assetsTab = "Assets";
        /// <summary>
        /// todayTab and customTab repeat the text of the const today and custom but are independent
        /// fields, so textMeDurationList is unaffected if these change.
        /// </summary>
        public static readonly string todayTab = "Today";
        public static readonly string yesterdayTab = "Yesterday";
        public static readonly string lastSevenDaysTab = "Last 7 Days";
        public static readonly string customTab = "Custom";
        public static readonly string StatisticsDetail = "Onsite Workers";
        public static readonly string saveBtnText = "SAVE";
        public static readonly string cancelBtnText = "CANCEL";
        public static readonly string scanBtnText = "SCAN";
        /// <summary>
        /// Contains two spaces between each pair of words. The spacing is part of the value and
        /// shows up wherever the string is displayed.
        /// </summary>
        public static readonly string refreshBtnText = "REFRESH  ATTENDANCE  DATA";
        public static readonly string submitBtnText = "SUBMIT";
        public static readonly string bufferBtnText = "BUFFER";
        /// <summary>
        /// "NA" is one of two placeholders for a missing value; emptyLabel further down holds "--".
        /// </summary>
        public static readonly string NotAvailable = "NA";
        public static readonly string deleteAll = "DELETE ALL";
        public static readonly string attendance = "Attendance";
        public static readonly string editBtnText = "EDIT";
        public static readonly string zoneSelection = "Zone Selection";
        public static readonly string pin = "PIN";
        public static readonly string change = "CHANGE";
        public static readonly string TouchFreeMode = "Touch Free Mode";
        public static readonly string workersTotal = "Workers Total";
        public static readonly string tags = "Tags";
        public static readonly string showBtn = "SHOW";
        public static readonly string hideBtn = "HIDE";
        public static readonly string btnWorkforce = "WORKFORCE";
        public static readonly string btnAttendance = "ATTENDANCE";
        public static readonly string btnReports = "REPORTS";
        public static readonly string btnTextUsers = "TEXT USERS";
        public static readonly string btnSystem = "SYSTEM";
        public static readonly string btnRefreshJobsiteData = "REFRESH ALL";
        public static readonly string btnCompany = "COMPANY";
        /// <summary>
        /// btnDevices, deviceTab and DeviceSettingsTab all hold "DEVICE", and btnUserSettings and
        /// userSettingsTab both hold "USER SETTINGS". Each can be edited without touching the
        /// others.
        /// </summary>
        public static readonly string btnDevices = "DEVICE";
        public static readonly string btnUserSettings = "USER SETTINGS";
        public static readonly string deviceTab = "DEVICE";
        public static readonly string userSettingsTab = "USER SETTINGS";
        public static readonly string btnAddCompany = "ADD COMPANY";
        public static readonly string btnEditProfile = "EDIT PROFILE";
        public static readonly string statusTab = "STATUS";
        public static readonly string selectWorker = "SELECT WORKER";
        public static readonly string selectZone = "SELECT ZONE";
        public static readonly string manualAttendance = "Manual Entry";
        public static readonly string manualScanMode = "MANUAL";
        public static readonly string rfidScanMode = "RFID";
        public static readonly string textMessage = "Text Message";
        public static readonly string broadcastText = "BROADCAST TEXT";
        public static readonly string textMeWhen = "TEXT ME WHEN";
        public static readonly string selectRecipientCategory = "Select a recipient category";
        public static readonly string taptoSelectWorker = "Tap to select worker";
        public static readonly string taptoSelectCompany = "Tap to select company";
        public static readonly string taptoSelectTrade = "Tap to select trade";
        public static readonly string sendBtnName = "SEND";
        public static readonly string sendingBroadcast = "Sending Broadcast...";
        public static readonly string broadcastSuccess = "Broadcast Message was sent successfully!";
        public static readonly string broadcastFailure = "Error in sending broadcast! Please try again!";
        public static readonly string exceedingLength = "Exceeding Length";
        /// <summary>
        /// The limit of 160 appears only in this text. Nothing in this class checks a message's
        /// length.
        /// </summary>
        public static readonly string exceedingLengthError = "Text message can have a maximum length of 160 characters!";
        /// <summary>
        /// All five entries are const, so the list is complete when it is built. Index 0 is
        /// allAllowedWorkers, 1 allOnsiteWorkers, 2 companyOption, 3 tradeOption and 4 individual.
        /// As with the other lists, only the reference is readonly.
        /// </summary>
        public static readonly List<string> broadcastTextList = new List<string>() { allAllowedWorkers, allOnsiteWorkers, companyOption, tradeOption, individual };
        public static readonly string emptyZoneList = "Zone List Empty";
        public static readonly string errorInZoneSelection = "Unable To select Zone";
        public static readonly string searchBarPlaceHolderWorker = "Enter name to search";
        public static readonly string searchBarPlaceHolderCompany = "Enter company to search";
        public static readonly string searchBarPlaceHolderTrade = "Enter trade to search";
        public static readonly string searchBarPlaceHolderTagID = "Enter tag ID to search";
        public static readonly string tapToSelect = "Tap to select";
        /// <summary>
        /// Padded with two spaces on each side, so its Length is 6, not 2. Use Trim() before
        /// comparing it with an unpadded "+1".
        /// </summary>
        public static readonly string defaultCountryCode = "  +1  ";
        public static readonly string asterisk = "*";
        /// <summary>
        /// one and zero are strings, not numbers: one + zero gives "10", not 1.
        /// </summary>
        public static readonly string one = "1";
        public static readonly string zero = "0";
        /// <summary>
        /// person_ and custom_ end in an underscore, so appended text follows it with no separator:
        /// person_ + "X" gives "person_X".
        /// </summary>
        public static readonly string person_ = "person_";
        public static readonly string custom_ = "custom_";
        public static readonly string selectMultipleValues = "Select multiple values";
        public static readonly string selectSingleValue = "Select a value";
        /// <summary>
        /// A single double-quote character written with the \" escape. Its Length is 1.
        /// </summary>
        public static readonly string quotes = "\"";
        public static readonly string openSquareBracket = "[";
        public static readonly string closeSqareBracket = "]";
        public static readonly string viewCustomFieldDetails = "View Custom Field Data";
        /// <summary>
        /// to has a space on both sides, so "A" + to + "B" gives "A to B" with no extra spaces
        /// needed.
        /// </summary>
        public static readonly string space = " ";
        public static readonly string to = " to ";
        public static readonly string viewAccessDetails = "View Access Permissions";

        /// <summary>
        /// The const block from here to FETCHING_UPDATES covers the scan screens: status labels,
        /// start and stop captions, and unavailability messages for BLE, RFID, QR and manual entry.
        /// </summary>
        public const string QRSCAN_TAGLABEL = "Last Scanned Tag";
        public const string QRSCAN_TAGCOUNTLABEL = "Scanned Tags Count";
        public const string SUBMITTING = "Submitting...";
        public const string BLUETOOTH_SCAN_UNAVAILABLE = "Check your bluetooth connection.";
        public const string TAP_TO_START_BLE = "TAP TO START BLE";
        public const string TAP_TO_STOP_BLE = "TAP TO STOP BLE";
        public const string TAP_TO_START_RFID = "TAP TO START RFID";
        public const string TAP_TO_STOP_RFID = "TAP TO STOP RFID";
        /// <summary>
        /// Both colours are stored as text in #RRGGBB form, six hexadecimal digits after '#'. They
        /// become colours only once some consumer converts them.
        /// </summary>
        public const string TAP_TO_START_SCAN_COLOR = "#009ad9";
        public const string TAP_TO_STOP_SCAN_COLOR = "#ed1c24";

        public const string QR_SCAN_UNAVAILABLE = "QR Scan is Unavailable.";
        public const string QR_START_SCAN = "TAP TO OPEN QR READER";
        public const string QR_STOP_SCAN = "TAP TO STOP QR READER";

        public const string MANUAL_SCAN_UNAVAILABLE = "Manual Entry is Unavailable.";
        public const string MANUAL_START_SCAN = "TAP FOR MANUAL ENTRY";

        /// <summary>
        /// A confirmation question that warns scanned data will be deleted. Nothing in this class
        /// performs the deletion.
        /// </summary>
        public const string DISCARD_SCANNED_TAGS = "All scanned data will be deleted on moving to manual attendance screen. Do you want to proceed?";

        public const string FETCHING_UPDATES = "Fetching Updated values";
        /// <summary>
        /// TAGS_TEXT holds "People", not "Tags", so the text shown comes from the value, whatever
        /// the field is named.
        /// </summary>
        public const string TAGS_TEXT = "People";
        public const string COMPANIES_TEXT = "Companies";
        public const string TOTAL_HOURS_TEXT = "Hours";
        public const string QR_IMPROPER_TAG_ERROR = "QR code scanned is not a brimeto tag.";
        public const string DIFFINFO_LASTUPDATED_TEXT = "Info Hash Last Updated Time";
        public const string WHITELIST_LASTUPDATED_TEXT = "White List Hash Last Updated Time";

        /// <summary>
        /// Most progress texts in this block end in an ellipsis. fetchingWorkforce, fetchingChannel
        /// and staistics do not, and FetchingWhiteList has a trailing space after its ellipsis.
        /// </summary>
        public static readonly string refreshingJobsiteList = "Refreshing jobsite list...";
        public static readonly string retryImageUpload = "Retrying Image upload...";
        public static readonly string retrievingCompanyList = "Retrieving company list...";
        public static readonly string retrievingTradeList = "Retrieving trade list...";
        public static readonly string associatingBadge = "Associating...";
        public static readonly string retrievingWorkerInfo = "Retrieving worker info...";
        public static readonly string determiningWorkerStatistics = "Determining onsite worker statistics...";
        public static readonly string openingCustomFieldsPage = "Opening Custom Fields Page...";
        public static readonly string downloadingAttachmentFile = "Downloading attachment file...";
        public static readonly string openingAttachmentImage = "Opening attachment image...";
        public static readonly string openingWorkerDetailPage = "Opening Worker Detail page...";
        public static readonly string exportingReport = "Exporting report...";
        public static readonly string loggingIn = "Logging In...";
        public static readonly string fetchingUserDetails = "Fetching User Details...";
        public static readonly string FetchingTenantDetails = "Fetching Tenant Details...";
        public static readonly string staistics = "Fetching Statistics";
        public static readonly string fetchingJobsite = "Fetching JobSites...";
        public static readonly string FetchingJobsiteInfo = "Fetching JobSite Info...";
        public static readonly string fetchingAssets = "Fetching Assets...";
        public static readonly string fetchingWorkers = "Fetching Workers...";
        public static readonly string fetchingWorkforce = "Fetching Workforce";
        public static readonly string fetchingCompany = "Fetching Company Details...";
        public static readonly string fetchingChannel = "Fetching Channel Details";
        public static readonly string FetchingWhiteList = "Fetching WhiteList Details... ";
        public static readonly string fetchingDevice = "Fetching Device Details...";
        public static readonly string fetchingTrade = "Fetching Trade Details...";
        public static readonly string fetchingZone = "Fetching Zone Details...";
        public static readonly string fetchingCustomfields = "Fetching Custom Fields...";
        public static readonly string fetchingAttendance = "Fetching Attendance...";
        public static readonly string FetchingEulaContent = "Fetching Eula content...";
        public static readonly string PostingEulaAcceptance = "Sending Eula accepted date and time...";
        public static readonly string FetchingEulaAcceptance = "Checking Eula acceptance...";
        public static readonly string ErrorInPostingEula = "Error in sending Eula accepted date and time. Please try again";

        public static readonly string DeviceID = "Device ID";
        /// <summary>
        /// error, logout, alert and success are upper-case single words. Their mixed-case or
        /// sentence forms live in other fields.
        /// </summary>
        public static readonly string error = "ERROR";
        public static readonly string logout = "LOGOUT";
        public static readonly string alert = "ALERT";
        public static readonly string success = "SUCCESS";
        /// <summary>
        /// RefreshAlert and StopRefreshAlert are yes/no questions; Yes and No above hold the
        /// matching upper-case captions.
        /// </summary>
        public static readonly string RefreshAlert = "Do you want to fetch updated data?";
        public static readonly string StopRefreshAlert = "Refresh will be stopped on navigating. Do you want to Proceed ?";
        public static readonly string noCompanyToExportError = "No company details available to export!";

        /// <summary>
        /// logoutInfo and logoutConfirmation form one sentence around a name: logoutInfo + "X" +
        /// logoutConfirmation gives "You are logged in as X. Do you want to logout of the
        /// application?". The leading ". " belongs to logoutConfirmation, so the name needs no
        /// punctuation of its own.
        /// </summary>
        public static readonly string logoutInfo = "You are logged in as ";
        public static readonly string logoutConfirmation = ". Do you want to logout of the application?";
        public static readonly string discardScannedDataMsg = "Do you want to discard the scanned data?";
        public static readonly string DateAttendanceInvalidError = "Attendance not available for chosen date";
        public static readonly string readThroughEulaContent = "Please read through the eula content and scroll to the bottom to agree";

        /// <summary>
        /// One validation message per input field. Each is a complete sentence without a trailing
        /// period.
        /// </summary>
        public static readonly string firstNameInvalid = "First name is invalid";
        public static readonly string lastNameInvalid = "Last name is invalid";
        public static readonly string companyInvalid = "Company name is invalid";
        public static readonly string phoneNumInvalid = "Phone number is invalid";
        public static readonly string emailInvalid = "Email is invalid";
        public static readonly string adminPinInvalid = "Admin PIN is invalid";
        public static readonly string tradeInvalid = "Trade is invalid";
        public static readonly string tradeDescriptionInvalid = "Trade Description is invalid";
        public static readonly string tagIdInvalid = "Tag ID is invalid";

        public static readonly string customFieldsInvalid = "Please fill mandatory custom fields";
        /// <summary>
        /// Only the wording is here; no date comparison is done in this class.
        /// </summary>
        public static readonly string customDatesInvalid = "Choose Proper Start and End Date";
        public static readonly string turnOnBluetooth = "Please turn on bluetooth and try again.";

        public static readonly string ErrorInConnectivity = "Check your Rfid Scanner connectivity.";
        public static readonly string AttachEmpowerMessage = "No Empower Module is attached to this device. Please attach the module and try again.";
        public static readonly string companyCodeInvalid = "Company code is invalid";
        public static readonly string DeviceSettingsSavedSuccessMsg = "Device settings has been updated successfully.";
        public static readonly string SettingsDiscardMsg = "Do you want to discard the changes?";
        public static readonly string KioskSettingsSavedSuccessMsg = "KIOSK settings has been updated successfully.";
        /// <summary>
        /// Contains a double space after "PIN". The text says the PIN takes effect after saving
        /// from Kiosk Settings, but this class holds only the message.
        /// </summary>
        public static readonly string KioskPINChangedSuccessMsg = "KIOSK PIN  has been changed successfully. Please hit save from the Kiosk Settings Page for PIN activation";
        public static readonly string ZoneFromAndToSameMsg = "Zone From and Zone To should not be the same.";
        public static readonly string ExitKIOSKModeMsg = "Do you want to exit from KIOSK Mode?";
        public static readonly string ExitKIOSKMode = "Exit KIOSK Mode";
        public static readonly string ChannelThresholdMsg = "You have exceeded the channel limit for this device.  Please remove any unnecessary channels and try again. If you need assistance with this error, contact support@helpdesk.example";

        #region Alert Messages
        public static readonly string HttpRequestError = "An error occurred while sending the request.";
        public static readonly string networkUnavailableMsg = "Please check your network connectivity";
        public static readonly string networkTimeoutMsg = "Unable to reach the server. Please retry.";
        /// <summary>
        /// attendanceDeleteAllMsg and attendanceNoDataMsg end with a trailing space, which is part
        /// of each value.
        /// </summary>
        public static readonly string attendanceDeleteAllMsg = "Do you want to delete all the scanned data? ";
        public static readonly string attendanceNoDataMsg = "No scanned tags available to delete. ";
        public static readonly string TaskCancelledMsg = "Task has been cancelled";
        #endregion

        #region Error Messages

        /// <summary>
        /// Three separate messages cover an empty username and password together, an empty username
        /// only, and an empty password only.
        /// </summary>
        public static readonly string emptyUserPwd = "Username and Password are empty. Please enter valid username and password";
        public static readonly string emptyUser = "Username is empty. Enter valid username";
        public static readonly string emptyPwd = "Password is empty. Enter valid password";
        public static readonly string incorrectUserPwd = "Incorrect Username or Password. Please try again";
        public static readonly string jobsiteListErrorMsg = "There was an error in Jobsite download. Please try again";
        public static readonly string workforceErrorMsg = "Error in retrieving workforce list. Please try again.";
        public static readonly string jobsiteSelectionFailAlert = "Jobsite selection failed. Please try again";
        /// <summary>
        /// Holds "null" in its text, while tradeListEmpty in the next line says "empty".
        /// </summary>
        public static readonly string companyListEmpty = "Company list is null. Please try again";
        public static readonly string tradeListEmpty = "Trade list is empty. Please try again";
        public static readonly string channelZoneListEmpty = "No channels found.";
        public static readonly string selectCompanyErrorMsg = "Error in selecting company. Please try again";
        public static readonly string selectTradeErrorMsg = "Error in selecting trade. Please try again";
        public static readonly string selectChannelErrorMsg = "Error in selecting Channel. Please try again";
        public static readonly string updateworkerErrorMsg = "Failed to update worker, Try again";
        public static readonly string enrollworkerErrorMsg = "Failed to enroll worker, Try again";
        public static readonly string workerUpdateSuccessMsg = "Worker was updated successfully";
        public static readonly string workerEnrollSuccessMsg = "Worker Enrollment is successful";
        public static readonly string updateImageFailedMsg = "Uploading image failed, Please try again";
        /// <summary>
        /// Begins with a space, so a field name goes directly in front: "Trade" +
        /// fillMandatoryField gives "Trade is a mandatory field. Please select corresponding
        /// values".
        /// </summary>
        public static readonly string fillMandatoryField = " is a mandatory field. Please select corresponding values";

        public static readonly string downloadAttachmentError = "Error in downloading attachment! Please try again.";
        public static readonly string unsupportedFormatAlert = "Unsupported attachment format. Only pdfs and images are supported.";
        public static readonly string noWorkerToExportError = "No workers available to export!";
        public static readonly string noWorkerDataAvailable = "No worker data available for the selected timeperiod!";
        public static readonly string errorInRetrievingReport = "Error in retrieving report!";

        /// <summary>
        /// errorInBadgeAssociationEnrol and errorInBadgeAssociationUpdate end in "but ", and
        /// BadgeNotRegistered begins lower-case. Appending BadgeNotRegistered to either one
        /// completes a single sentence.
        /// </summary>
        public static readonly string errorInBadgeAssociationEnrol = "Worker has been enrolled successfully but ";
        public static readonly string errorInBadgeAssociationUpdate = "Worker has been updated successfully but ";
        public static readonly string BadgeNotRegistered = "badge is not registered with Brimeto";
        /// <summary>
        /// A full sentence, unlike the fragments above it.
        /// </summary>
        public static readonly string successfulBadgeAssociation = "Successfully associated scanned tag to the worker";
        public static readonly string errorInScanningBadge = "Error in scanning tags. Please try again.";
        public static readonly string noTagWithWorker = "No tag associated with the selected worker!";
        #endregion

        #region Page Titles
        /// <summary>
        /// selectCompanyPageTitle here and selectCompany above hold the same text but are separate
        /// fields.
        /// </summary>
        public static readonly string searchCatergory = "Select a search category";
        public static readonly string scanModeCatergory = "Select Attendance Mode";
        public static readonly string jobsitePageTitle = "Select a jobsite";
        public static readonly string enrollPageTitle = "Enroll New Worker";
        public static readonly string selectCompanyPageTitle = "Select Company";
        public static readonly string selectCountryCode = "Select Country Code";
        public static readonly string WorkerDetailTitle = "Worker Detail";
        public static readonly string AssetDetailTitle = "Asset Detail";
        public static readonly string badgingPageTitle = "Associate Badge";
        public static readonly string dashboardStatisticsPage = "Labor";
        /// <summary>
        /// Has a trailing space after "WorkForce", which is part of the value.
        /// </summary>
        public static readonly string workforceListPage = "WorkForce ";
        public static readonly string customFieldsPage = "Populate Custom Fields";
        public static readonly string editworker = "Edit worker";
        public static readonly string imageAttachmentPageTitle = "Attachment";
        public static readonly string viewReportPageTitle = "View Report";
        public static readonly string systemMainPageTitle = "System";
        public static readonly string companyPageTitle = "Company List";
        public static readonly string devicePageTitle = "Devices";
        public static readonly string userSettingsTitle = "User settings";
        public static readonly string addNewCompanyPageTitle = "Add New Company";
        public static readonly string addNewTradeTitle = "Add New Trade";
        public static readonly string editProfilePageTitle = "Edit Profile";
        public static readonly string selectTrade = "Select Trade";
        public static readonly string ChannelPageTitle = "Select Workflow";
        #endregion

        #region Labels
        /// <summary>
        /// companyDetailPageTitle and CompanyEditPageTitle are page titles kept under Labels.
        /// </summary>
        public static readonly string companyDetailPageTitle = "Company Detail";
        public static readonly string CompanyEditPageTitle = "Edit Company";
        public static readonly string companyUpdatedMsg = "Company Updated Successfully!";
        /// <summary>
        /// "--" is the label placeholder, distinct from NotAvailable's "NA".
        /// </summary>
        public static readonly string emptyLabel = "--";
        #endregion

        #region Activity Indicators
        /// <summary>
        /// The only activity-indicator text in this region. The many other progress messages are
        /// defined above the regions.
        /// </summary>
        public static readonly string Loading = "Loading...";
        #endregion
    }
}
