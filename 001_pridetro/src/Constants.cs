/*
 * Holds the app's fixed values as static readonly fields of one class, grouped by region, and
 * re-exposes this class and two others under pridetro.Constant through empty subclasses. Because
 * the fields are static readonly and not const, the type's static initializer sets them once, in
 * the order they are written, the first time Constants is touched, and callers read them at run
 * time instead of having copies built into their own code. Several text fields take their value
 * from UIConstants, so reading them first brings UIConstants to its initialized state. The
 * readonly modifier only fixes each reference: the lists and the dictionary are single shared
 * instances that any caller can change, and every reader then sees the change.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// App-wide values: message names for MessagingCenter, DAO class names, server URL parts,
    /// colours, fonts, formats, sizes and texts. It is a plain class, not a static one, so that
    /// pridetro.Constant.StringConstants can derive from it and reach the same members.
    /// Nothing here reads Device or App, so any code can touch this class before Forms starts.
    /// </summary>
    public class Constants
    {
        #region MessagingCenter message names
        // A sender and its subscribers must use the same member, never a literal copy.
        public static readonly string OFFLINE_ONLINE = "OFFLINE_ONLINE";
        /// <summary>
        /// Each value is spelled exactly as its member name. MessagingCenter matches a subscription
        /// on this string and on the sender type together, so a send reaches a subscriber only when
        /// both agree.
        /// </summary>
        public static readonly string CONNECTION_BUFFER = "CONNECTION_BUFFER";
        public static readonly string CheckEmpower = "CheckEmpower";
        public static readonly string GetKioskData = "GetKioskData";
        /// <summary>
        /// Like the rest of the group this is plain text with no prefix, so two members with equal
        /// text would deliver to each other's subscribers.
        /// </summary>
        public static readonly string FetchAPIEvent = "FetchAPIEvent";
        public static readonly string RefreshStatus = "RefreshStatus";
        public static readonly string DiffUpdationStatus = "DiffUpdationStatus";
        public static readonly string WhiteListUpdate = "WhiteListUpdate";
        public static readonly string ChannelCreation = "ChannelCreation";
        /// <summary>
        /// ChannelCreation and ChannelCreationDialog are different strings. A subscriber to one
        /// never receives sends made under the other, and the shared start of the two names plays
        /// no part in matching.
        /// </summary>
        public static readonly string ChannelCreationDialog = "ChannelCreationDialog";
        public static readonly string DateAttendanceInvalid = "DateAttendanceInvalid";
        /// <summary>
        /// The message name RestService sends failures under; the payload is the error text or
        /// networkUnavailable.
        /// </summary>
        public static readonly string networkError = "networkError";
        /// <summary>
        /// Payload of networkError when there is no connection. Subscribers compare against it and
        /// show UIConstants.networkUnavailableMsg instead of this text.
        /// </summary>
        public static readonly string networkUnavailable = "Network Unavailable";
        #endregion

        #region DAO names for DBEventListener
        /// <summary>
        /// DBEventListener creates the DAO with Type.GetType(Namespace + name), so each name below
        /// must be the exact name of a BaseDAO class in this namespace and assembly.
        /// </summary>
        public static readonly string Namespace = "pridetro.";
        /// <summary>
        /// Joined to Namespace this reads "pridetro.UserDetailsDAO". The dot at the end of
        /// Namespace is the only separator, so none of the names here starts with one.
        /// </summary>
        public static readonly string UserDetailsDAO = "UserDetailsDAO";
        public static readonly string TenantDetailsDAO = "TenantDetailsDAO";
        /// <summary>
        /// The value is JobsiteDetailsDAO, not the member name JobsiteDAO. Only the value reaches
        /// the type lookup, and ZoneDAO below likewise carries ZoneDetailsDAO.
        /// </summary>
        public static readonly string JobsiteDAO = "JobsiteDetailsDAO";
        /// <summary>
        /// Several of these fields share their name with a DAO class. Inside Constants and any
        /// class derived from it, the simple name WorkerDAO means this string, so the class has to
        /// be written as pridetro.WorkerDAO there. Outside them, as in the worker list view model,
        /// new WorkerDAO() still means the class.
        /// </summary>
        public static readonly string WorkerDAO = "WorkerDAO";
        public static readonly string AssetDAO = "AssetDAO";
        public static readonly string TagDAO = "TagDAO";
        /// <summary>
        /// Names the CompanyDAO class. Its AddDAOInDB stores a value only when the runtime type is
        /// exactly List&lt;CompanyDetails&gt;, so a list subclass or another collection passes
        /// through with nothing written.
        /// </summary>
        public static readonly string CompanyDAO = "CompanyDAO";
        public static readonly string TradeDAO = "TradeDAO";
        public static readonly string ChannelDAO = "ChannelDAO";
        public static readonly string WhiteListDAO = "WhiteListDAO";
        public static readonly string ZoneDAO = "ZoneDetailsDAO";
        public static readonly string CustomFieldDAO = "CustomFieldDAO";
        #endregion

        #region Server
        /// <summary>
        /// Default platform base; the developer settings replace it at run time. It must end in
        /// "/" because paths are appended as BaseUrl + user + "/api/...".
        /// </summary>
        public static readonly string BaseUrl = "https://portal.example/_ua/";
        /// <summary>
        /// Has no trailing slash; the image paths below start with one.
        /// </summary>
        public static readonly string BaseImageUrl = "https://portal.example";
        /// <summary>
        /// Sensor type and device-name prefix of a handheld, as in "handheld_byod-jdoe_S12".
        /// </summary>
        public static readonly string deviceID = "handheld_byod";
        /// <summary>
        /// Ends in "?id=", so the id text is joined right after it with no separator, as in
        /// "/api/v1/user/?id=42".
        /// </summary>
        public static readonly string UserUrl = "/api/v1/user/?id=";
        /// <summary>
        /// Starts with "/" so that it can follow BaseImageUrl, which has no trailing slash, and
        /// ends in "name=" so that the image name comes next. The width part can then follow,
        /// giving "/image?mode=attachment&amp;page=IAC_Thumbnail&amp;name=a.jpg&amp;width=200".
        /// </summary>
        public static readonly string WorkerImageURL = "/image?mode=attachment&page=IAC_Thumbnail&name=";
        /// <summary>
        /// Followed by "_" + tenant + "_thumbnail_IAC~5f~ThumbnailTemplate" + "&amp;name=" + image,
        /// which completes the page name.
        /// </summary>
        public static readonly string WorkerNewImageURL = "/image?mode=attachment&page=IAC";
        /// <summary>
        /// Appended to an image URL with workerImageDimension, as in "&amp;width=200".
        /// </summary>
        public static readonly string widthParameterInImageURL = "&width=";
        /// <summary>
        /// An int joined to text by concatenation. The default integer format has no group
        /// separators, so 200 becomes "200" in every culture.
        /// </summary>
        public static readonly int workerImageDimension = 200;
        /// <summary>
        /// Query key that carries the stored whitelist hash when only the changes since it are
        /// wanted; the kiosk whitelist call uses the same key.
        /// </summary>
        public static readonly string PreviousHash = "&pv=";
        /// <summary>
        /// Token looked for in a jobsite's features text to offer the broadcast tab.
        /// </summary>
        public static readonly string broadcastFeature = "broadcast_text";
        /// <summary>
        /// Maps the server's role_id to the role name; whitespace is removed before the name is
        /// parsed as a Role, so "Jobsite Admin" gives Role.JobsiteAdmin.
        /// </summary>
        public static readonly Dictionary<string, string> RoleIdMapping = new Dictionary<string, string>()
        {
            { "1", "Super Client Admin" },
            { "2", "Client Admin" },
            { "3", "Jobsite Admin" },
            { "4", "Guard" }
        };
        /// <summary>
        /// Worker.type of a person and of an asset; both live in the Worker table.
        /// </summary>
        public static readonly int workerType = 0;
        /// <summary>
        /// workerType 0 and assetType 1 are compared with Worker.type. getDisplayName in the worker
        /// list view model shows name for 1 and full_name for any other value, so a type of 2 would
        /// be shown like a worker. As static readonly fields they cannot serve as switch case
        /// labels, which need constants.
        /// </summary>
        public static readonly int assetType = 1;
        /// <summary>
        /// Attendance last_zone of a worker who has left the site.
        /// </summary>
        public static readonly string offsite = "offsite";
        /// <summary>
        /// A plain label text, kept next to tag below and compared as written, including its lower
        /// case.
        /// </summary>
        public static readonly string person = "person";
        public static readonly string tag = "tag";
        /// <summary>
        /// This is the four-letter text "null", not a null reference. string.IsNullOrEmpty returns
        /// false for it, so a value carrying this text has to be compared against this field to be
        /// caught.
        /// </summary>
        public static readonly string nullString = "null";
        /// <summary>
        /// Number of refresh states APITracker runs for a jobsite, InitHeartBeat to WhiteList.
        /// </summary>
        public static readonly int TotalApiCalls = 12;
        /// <summary>
        /// Followed by a percentage while the whitelist is written to the local database.
        /// </summary>
        public static readonly string DbUpdate = "Updating local database... ";
        #endregion

        #region Tags
        /// <summary>
        /// Every tag ID starts with HexPrefix; RFID IDs continue with the EPC header 3028.
        /// </summary>
        public static readonly string HexPrefix = "0x";
        /// <summary>
        /// Equal to HexPrefix and IBeaconPrefix, but held in a separate field, so changing one of
        /// the three leaves the other two as they are.
        /// </summary>
        public static readonly string TAG_PREFIX = "0x";
        /// <summary>
        /// Begins with the same "0x". Any ID that passes a StartsWith test against this value also
        /// passes one against HexPrefix, but an ID like "0x1234" passes only the second.
        /// </summary>
        public static readonly string rfidIdentifier = "0x3028";
        /// <summary>
        /// An iBeacon ID is IBeaconPrefix + major + minor, each written as four hex digits, which
        /// gives the same form as a BLE tag ID, for example "0x0100B2CD".
        /// </summary>
        public static readonly string IBeaconPrefix = "0x";
        /// <summary>
        /// The standard "X4" format gives upper-case hex with at least four digits, padded with
        /// zeros. Major 256 gives "0100" and minor 45773 gives "B2CD", which together make the
        /// example ID above.
        /// </summary>
        public static readonly string IBeaconMajorFormat = "X4";
        /// <summary>
        /// iBeacon majors and minors are unsigned 16-bit values, at most 65535, written "FFFF".
        /// Four digits therefore always suffice, and a larger int such as 65536 would come out as
        /// five digits, "10000".
        /// </summary>
        public static readonly string IBeaconMinorFormat = "X4";
        /// <summary>
        /// Hex characters of an iBeacon major or minor in an advertisement.
        /// </summary>
        public static readonly int IBeaconMajorOrMinorLength = 4;
        /// <summary>
        /// Hex characters of the tag ID after the prefix of a BLE tag advertisement.
        /// </summary>
        public static readonly int TagFromAdvertisementDataLength = 8;
        #endregion

        #region Dates and times
        /// <summary>
        /// Kind is Utc, but DateTime subtraction ignores Kind. (DateTime.UtcNow -
        /// epoch).TotalSeconds gives Unix seconds, while subtracting it from a local time gives a
        /// result off by the local offset.
        /// </summary>
        public static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// Start and end of an attendance query, also used as a NodaTime pattern.
        /// </summary>
        public static readonly string attendanceDateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        /// <summary>
        /// HH is the 24-hour clock. DateAndTimeFormat below uses hh with tt, the 12-hour clock plus
        /// the culture's AM/PM designator, which is empty in some cultures.
        /// </summary>
        public static readonly string dateTimeFormat = "dd-MM-yyyy HH:mm:ss";
        public static readonly string DateAndTimeFormat = "dd-MM-yyyy hh:mm tt";
        /// <summary>
        /// dateFormat and OnlyDateFormat hold the same text in separate fields. Day comes first, so
        /// parsing with this exact format is needed to keep day and month from swapping.
        /// </summary>
        public static readonly string dateFormat = "dd-MM-yyyy";
        public static readonly string OnlyDateFormat = "dd-MM-yyyy";
        /// <summary>
        /// MMM is the culture's abbreviated month name, so the text differs by culture, and parsing
        /// it back needs the same culture that formatted it.
        /// </summary>
        public static readonly string timePeriodFormat = "dd MMM yyyy";
        /// <summary>
        /// Hours and minutes for string.Format, as in "2h 45m".
        /// </summary>
        public static readonly string timeHrMinFormat = "{0}h {1}m";
        /// <summary>
        /// Longest custom report period in days.
        /// </summary>
        public static readonly int customTimePeriodMaxLimit = 30;
        /// <summary>
        /// Android API levels whose date pickers need one extra day on the maximum date.
        /// </summary>
        public static readonly int twentyOne = 21;
        /// <summary>
        /// An int compared with the Android API level number, like twentyOne above.
        /// </summary>
        public static readonly int twentyTwo = 22;
        #endregion

        #region Menus and lists
        /// <summary>
        /// Menu items are matched as these exact texts by BaseContentPage.PerformMenuSelectionOperation.
        /// The lists are shared and mutable: DashboardPage removes and re-inserts "KIOSK MODE" at
        /// index 3 in DashboardSettings.
        /// </summary>
        public static readonly List<string> DashboardSettings = new List<string>() { "SWITCH JOBSITE", "SETTINGS", "EULA", "KIOSK MODE", "ABOUT", "LOGOUT" };
        /// <summary>
        /// Unlike DashboardSettings this list has no "SWITCH JOBSITE" or "KIOSK MODE". Items that
        /// appear in several lists are separate literals, so renaming one means editing every list
        /// that holds it and the matching text wherever the selection is handled.
        /// </summary>
        public static readonly List<string> JobsiteSettings = new List<string>() { "SETTINGS", "EULA", "ABOUT", "LOGOUT" };
        /// <summary>
        /// The shortest menu, two items. It is a separate list instance, so changes made to the
        /// other menus never reach it.
        /// </summary>
        public static readonly List<string> EulaSettings = new List<string>() { "ABOUT", "LOGOUT" };
        /// <summary>
        /// Report periods, the same texts the report tabs carry.
        /// </summary>
        public static readonly List<string> reportTime = new List<string>() { "Today", "Yesterday", "Last 7 Days", "Custom" };
        /// <summary>
        /// Workforce search categories. Trade is last because it is removed on the assets tab and
        /// added back at the end on the workers tab.
        /// </summary>
        public static readonly string name = "Name";
        /// <summary>
        /// name and trade are read by searchCategoryWorkerList while the static initializer runs.
        /// Static fields are set in text order, so if either were moved below that list it would
        /// still be null when the list is built, and the list would hold a null item.
        /// </summary>
        public static readonly string trade = "Trade";
        /// <summary>
        /// Four categories in one shared list instance. A Remove on it changes the list for every
        /// reader until the item is added back.
        /// </summary>
        public static readonly List<string> searchCategoryWorkerList = new List<string>() { name, "Company", "Tag ID", trade };
        /// <summary>
        /// Column titles of the worker export, in the order the Android export writes the fields.
        /// </summary>
        public static readonly List<string> ExcelHeaderTitles = new List<string>()
        {
            "Tags", "Name", "Total Time spent on site (Hr)", "Title", "First Name", "Middle Name", "Last Name", "DOB",
            "Company Name", "Trade", "Email", "Mobile Phone", "Home Phone", "Emergency Phone", "Zipcode",
            "Valid From", "Valid To", "Enable Auto Exit", "Last Zone"
        };
        #endregion

        #region Texts
        /// <summary>
        /// Takes the value UIConstants.error has when this class is initialized, and does not
        /// follow later changes to that field. If the UIConstants initializer ever read a Constants
        /// field not yet set, it would see null.
        /// </summary>
        public static readonly string error = UIConstants.error;
        public static readonly string alert = UIConstants.alert;
        public static readonly string NotAvailable = UIConstants.NotAvailable;
        /// <summary>
        /// Yes and No read the BooleanYes and BooleanNo fields of UIConstants, not fields with the
        /// same names as these.
        /// </summary>
        public static readonly string Yes = UIConstants.BooleanYes;
        public static readonly string No = UIConstants.BooleanNo;
        public static readonly string pridetroTitle = "PrideTro Mobile";
        public static readonly string profileSettingTitle = "Profile Settings";
        /// <summary>
        /// These fetching texts, like retrievingWorkerInfo, come from UIConstants. A page reading
        /// either class shows the same text.
        /// </summary>
        public static readonly string fetchingJobsite = UIConstants.fetchingJobsite;
        public static readonly string fetchingWorkers = UIConstants.fetchingWorkers;
        public static readonly string fetchingCompany = UIConstants.fetchingCompany;
        public static readonly string fetchingDevice = UIConstants.fetchingDevice;
        public static readonly string retrievingWorkerInfo = UIConstants.retrievingWorkerInfo;
        /// <summary>
        /// updating and Saving are literals held only here, unlike the texts above that are copied
        /// from UIConstants.
        /// </summary>
        public static readonly string updating = "Updating...";
        public static readonly string Saving = "Saving...";
        public static readonly string pullToRefresh = "Pull to Refresh";
        public static readonly string tapToEnter = "Tap to enter";
        /// <summary>
        /// Written in capitals in the text itself, so it reads that way wherever it is shown.
        /// </summary>
        public static readonly string tapToStartScan = "TAP TO START SCAN";
        /// <summary>
        /// Taken from UIConstants like the texts above. The next two fields are copied in the same
        /// way.
        /// </summary>
        public static readonly string jobsiteListErrorMsg = UIConstants.jobsiteListErrorMsg;
        /// <summary>
        /// Both the message name JobsiteSelectionPage listens on and the alert text it shows.
        /// </summary>
        public static readonly string jobsiteSelectionFailAlert = UIConstants.jobsiteSelectionFailAlert;
        public static readonly string workerEnrollSuccessMsg = UIConstants.workerEnrollSuccessMsg;
        public static readonly string workerUpdateSuccessMsg = UIConstants.workerUpdateSuccessMsg;
        /// <summary>
        /// The company and trade enrolment texts are literals of this class and do not come from
        /// UIConstants.
        /// </summary>
        public static readonly string companyEnrollSuccessMsg = "Company Enrollment is successful";
        public static readonly string tradeEnrollSuccessMsg = "Trade Enrollment is successful";
        public static readonly string tradeEnrollFailureMsg = "Failed to enroll trade, Try again";
        public static readonly string userSettingsUpdateSuccessMsg = "User settings have been updated successfully.";
        public static readonly string emptyString = "";
        public static readonly string space = " ";
        public static readonly string doubleSpace = "  ";
        /// <summary>
        /// Only a line feed, not Environment.NewLine, so the text is the same on every platform.
        /// </summary>
        public static readonly string newLine = "\n";
        public static readonly string hypen = "-";
        /// <summary>
        /// A single underscore, used to join parts such as the tenant into the image page name
        /// described at WorkerNewImageURL.
        /// </summary>
        public static readonly string underScore = "_";
        /// <summary>
        /// Includes its own leading underscore, so appending it to a name needs no separate
        /// underScore.
        /// </summary>
        public static readonly string _id = "_id";
        /// <summary>
        /// Text numbers: Zero and One also serve as a count and an opacity, Two as a segment count.
        /// </summary>
        public static readonly string Zero = "0";
        public static readonly string One = "1";
        /// <summary>
        /// Text "2". It is a string, so comparing it with a number needs parsing first.
        /// </summary>
        public static readonly string Two = "2";
        /// <summary>
        /// A bool true under a name. BroadcastTextViewModel passes it to
        /// enableOrDisableSubmitButton once a recipient category is picked.
        /// </summary>
        public static readonly bool CanEnableSubmitBtn = true;
        #endregion

        #region Files, attachments and mail
        /// <summary>
        /// The extensions include the leading dot, as Path.GetExtension returns them. GetExtension
        /// keeps the file name's case, so ".PDF" differs from ".pdf" in an ordinal comparison. jpeg
        /// and jpg are separate values, so a JPEG check has to test both.
        /// </summary>
        public static readonly string pdf = ".pdf";
        public static readonly string jpeg = ".jpeg";
        public static readonly string jpg = ".jpg";
        public static readonly string png = ".png";
        /// <summary>
        /// A full file name with its extension, unlike the font names below, which leave it off.
        /// </summary>
        public static readonly string close_cross = "close_cross.png";
        /// <summary>
        /// Manifest name of the embedded EULA page.
        /// </summary>
        public static readonly string EulaHtmlPage = "pridetro.Eula.html";
        /// <summary>
        /// An image URL goes between htmlTxt1 and htmlTxt2 to show it fitted to the page width.
        /// </summary>
        public static readonly string htmlTxt1 = "<html><body style=\"margin:0;padding:0;\"><img src=\"";
        /// <summary>
        /// Closes the src quote that htmlTxt1 opens. The URL sits between the two as it is, so a
        /// double quote inside it ends the attribute at that point.
        /// </summary>
        public static readonly string htmlTxt2 = "\" style=\"width:100%;height:auto;\" /></body></html>";
        /// <summary>
        /// Fixed names with no time part, so every export of one kind gets the same file name.
        /// </summary>
        public static readonly string WorkerReportFileName = "WorkerReport.csv";
        public static readonly string CompanyReportFileName = "CompanyReport.csv";
        /// <summary>
        /// Subject and body are fixed English texts, not taken from UIConstants.
        /// </summary>
        public static readonly string EmailSubject = "PrideTro Mobile Report";
        public static readonly string EmailBody = "Please find attached the report exported from PrideTro Mobile.";
        /// <summary>
        /// Folders under external storage, next to the export folder com.brimeto.pridetro/ExcelFiles.
        /// </summary>
        public static readonly string logDirectory = "com.brimeto.pridetro/Logs";
        /// <summary>
        /// Relative paths with "/" and no leading slash. Path.Combine joins such a path under a
        /// root, whereas a leading slash would make it drop the root.
        /// </summary>
        public static readonly string imageDirectory = "com.brimeto.pridetro/Images";
        public static readonly string pdfDirectory = "com.brimeto.pridetro/Pdf";
        /// <summary>
        /// The log mail has its own subject and body, separate from those of the report mail.
        /// </summary>
        public static readonly string logEmailSubject = "PrideTro Mobile Log Files";
        public static readonly string logEmailBody = "Please find attached the application log file of PrideTro Mobile.";
        #endregion

        #region Validation patterns
        /// <summary>
        /// Accepts letters, digits and ._%+- before a single @, then letters, digits, dots and
        /// hyphens, then a dot and two or more letters. Letters outside A to Z, such as é, are
        /// rejected.
        /// </summary>
        public static readonly string emailPattern = @"^[A-Za-z0-9._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,}$";
        /// <summary>
        /// The ten-digit number without the country code; the country code is kept apart.
        /// </summary>
        public static readonly string phoneNumberPattern = @"^[0-9]{10}$";
        /// <summary>
        /// A company code, or the lower-cased company name when no code is given: letters and
        /// digits with spaces, dots, hyphens, underscores, ampersands and apostrophes after the
        /// first character.
        /// </summary>
        public static readonly string checkCodePattern = @"^[A-Za-z0-9][A-Za-z0-9 ._&'-]*$";
        #endregion

        #region Automation ids
        /// <summary>
        /// Each value is spelled as its member name, with the same case. emergencymsg and
        /// emergencycall are all lower case, unlike tagName and tagImage.
        /// </summary>
        public static readonly string msg = "msg";
        public static readonly string emergencymsg = "emergencymsg";
        public static readonly string emergencycall = "emergencycall";
        public static readonly string tagName = "tagName";
        public static readonly string tagImage = "tagImage";
        /// <summary>
        /// The property name a renderer watches to restyle a button.
        /// </summary>
        public static readonly string IsEnabled = "IsEnabled";
        #endregion

        #region Colours (hex for Color.FromHex and Android Color.ParseColor)
        /// <summary>
        /// Each colour is "#" and six hex digits with no alpha. Color.FromHex also reads
        /// three-digit and eight-digit forms, but Android's Color.ParseColor reads only six or
        /// eight, so any value changed here has to keep one of those two lengths.
        /// </summary>
        public static readonly string appNameColor = "#005F9E";
        /// <summary>
        /// Same value as appNameColor and PopupPositveButtonDefaultBackgroundColor, but each is its
        /// own field, so changing one leaves the others.
        /// </summary>
        public static readonly string btnColor = "#005F9E";
        public static readonly string btnTextColor = "#FFFFFF";
        /// <summary>
        /// Buttons draw this when disabled; changepinbtnDisabledColor below is a separate value for
        /// the PIN button.
        /// </summary>
        public static readonly string btnDisabledColor = "#BDBDBD";
        public static readonly string changepinbtnDisabledColor = "#7FAFCE";
        public static readonly string colorPeacockBlue = "#006994";
        /// <summary>
        /// progressBarBlue and navBarBlueColor hold the same value in separate fields.
        /// </summary>
        public static readonly string progressBarBlue = "#009AD9";
        public static readonly string navBarBlueColor = "#009AD9";
        public static readonly string navBarTextColor = "#262533";
        public static readonly string labelTextColor = "#363545";
        public static readonly string labelDisabledColor = "#A0A0A0";
        /// <summary>
        /// backgroundGreyColor and layoutBgGreyColor hold different values.
        /// </summary>
        public static readonly string backgroundGreyColor = "#DCDCDC";
        public static readonly string layoutBgGreyColor = "#EAEAEF";
        public static readonly string SingleZoneCheckBoxDisabledColor = "#D3D3D3";
        /// <summary>
        /// Same value as layoutBgGreyColor, and the popup title colour below equals
        /// navBarTextColor. The popup defaults are separate fields, so restyling popups leaves the
        /// rest of the app as it is.
        /// </summary>
        public static readonly string PopupHeaderDefaultBackgroundColor = "#EAEAEF";
        public static readonly string PopupTitleDefaultForegroundColor = "#262533";
        public static readonly string PopupTimerDefaultForegroundColor = "#CF1907";
        /// <summary>
        /// The positive button colours repeat btnColor and btnTextColor in fields of their own.
        /// </summary>
        public static readonly string PopupPositveButtonDefaultBackgroundColor = "#005F9E";
        public static readonly string PopupPositveButtonDefaultForegroundColor = "#FFFFFF";
        #endregion

        #region Fonts
        /// <summary>
        /// Font file names without extension; the Android label renderer loads FontFamily +
        /// fontExtension from the assets.
        /// </summary>
        public static readonly string OpenSans = "OpenSans-Regular";
        /// <summary>
        /// Joined with fontExtension this gives "OpenSans-Regular.ttf". OpenSans and
        /// OpenSansRegular name the same file. Android asset names are case-sensitive, so
        /// "Semibold" with a small b has to match the file exactly.
        /// </summary>
        public static readonly string OpenSansRegular = "OpenSans-Regular";
        public static readonly string OpenSansSemiBold = "OpenSans-Semibold";
        public static readonly string OpenSansBold = "OpenSans-Bold";
        public static readonly string OpenSansExtraBold = "OpenSans-ExtraBold";
        /// <summary>
        /// Carries its dot, so the font names above are joined to it directly.
        /// </summary>
        public static readonly string fontExtension = ".ttf";
        #endregion

        #region Sizes and delays
        /// <summary>
        /// Doubles in Xamarin.Forms device-independent units, the type FontSize takes. The int
        /// sizes below widen to double when assigned to a double property.
        /// </summary>
        public static readonly double ATTENDANCE_LIST_FONTSIZE = 16;
        public static readonly double companyNameFontSize = 16;
        public static readonly double companyDescriptionFontSize = 14;
        public static readonly double workerLabelFontSize = 16;
        public static readonly double scrollLabelFontSize = 14;
        /// <summary>
        /// Phone and tablet values come in pairs, 14 and 18 for tab buttons and 15 and 18 for
        /// labels below, picked by device idiom.
        /// </summary>
        public static readonly double tabBtnSizePhone = 14;
        public static readonly double tabBtnSizeTablet = 18;
        public static readonly int labelSizePhone = 15;
        public static readonly int labelSizeTab = 18;
        /// <summary>
        /// Heights of 44 on phones, 50 on tablets and 40 on desktops, so a desktop control is the
        /// shortest of the three.
        /// </summary>
        public static readonly int controlHeightInPhone = 44;
        public static readonly int controlHeightInTab = 50;
        public static readonly int controlHeightInDesktop = 40;
        public static readonly int dividerHeight = 1;
        public static readonly double IconMarigin = 5;
        public static readonly double SignalStrenthImgDimension = 20;
        /// <summary>
        /// Thickness takes left, top, right and bottom in that order, so this is 5 on the left and
        /// right and 0 above and below.
        /// </summary>
        public static readonly Thickness SignalStrengthMargin = new Thickness(5, 0, 5, 0);
        public static readonly double spacingInTagLayout = 10;
        public static readonly double workerCountInDashboardStatistics = 40;
        public static readonly double yesNoRadioImageDimension = 20;
        /// <summary>
        /// 10 on the left and right, 5 on the top and bottom.
        /// </summary>
        public static readonly Thickness yesNoFieldPadding = new Thickness(10, 5, 10, 5);
        /// <summary>
        /// The agree button height of 50, the scroll button height of 40 and the spacing of 10
        /// below add up to 100.
        /// </summary>
        public static readonly double eulaAgreeBtnHeight = 50;
        public static readonly double scrollToBottomBtnHeight = 40;
        public static readonly double spaceBetweenAgreeAndScrollBtn = 10;
        /// <summary>
        /// 10 on the left only; downArrowRightMargin mirrors it with 10 on the right only.
        /// </summary>
        public static readonly Thickness downArrowLeftMargin = new Thickness(10, 0, 0, 0);
        public static readonly Thickness downArrowRightMargin = new Thickness(0, 0, 10, 0);
        /// <summary>
        /// Milliseconds Android waits so a progress dialog is drawn before a list or page is built.
        /// </summary>
        public static readonly int tabSwitchDelayInDashboardStatistics = 100;
        /// <summary>
        /// Twice tabSwitchDelayInDashboardStatistics. The two are independent fields, so changing
        /// one leaves the other.
        /// </summary>
        public static readonly int workerRetreivalDelay = 200;
        /// <summary>
        /// RFID read power in dB stored until the user picks one; within 10 to 30 like the
        /// settings check.
        /// </summary>
        public static readonly int DefaultRFIDRange = 30;
        #endregion

        /// <summary>
        /// Countries for the phone code picker, as JSON read into CountryCodeObject.
        /// </summary>
        public static readonly string countryCodeJSON = @"[
            {""name"": ""Afghanistan"", ""dial_code"": ""+93"", ""code"": ""AF""},
            {""name"": ""Aland Islands"", ""dial_code"": ""+358"", ""code"": ""AX""},
            {""name"": ""Albania"", ""dial_code"": ""+355"", ""code"": ""AL""},
            {""name"": ""Algeria"", ""dial_code"": ""+213"", ""code"": ""DZ""},
            {""name"": ""American Samoa"", ""dial_code"": ""+1684"", ""code"": ""AS""},
            {""name"": ""Andorra"", ""dial_code"": ""+376"", ""code"": ""AD""},
            {""name"": ""Angola"", ""dial_code"": ""+244"", ""code"": ""AO""},
            {""name"": ""Anguilla"", ""dial_code"": ""+1264"", ""code"": ""AI""},
            {""name"": ""Antigua and Barbuda"", ""dial_code"": ""+1268"", ""code"": ""AG""},
            {""name"": ""Argentina"", ""dial_code"": ""+54"", ""code"": ""AR""},
            {""name"": ""Armenia"", ""dial_code"": ""+374"", ""code"": ""AM""},
            {""name"": ""Aruba"", ""dial_code"": ""+297"", ""code"": ""AW""},
            {""name"": ""Australia"", ""dial_code"": ""+61"", ""code"": ""AU""},
            {""name"": ""Austria"", ""dial_code"": ""+43"", ""code"": ""AT""},
            {""name"": ""Azerbaijan"", ""dial_code"": ""+994"", ""code"": ""AZ""},
            {""name"": ""Bahamas"", ""dial_code"": ""+1242"", ""code"": ""BS""},
            {""name"": ""Bahrain"", ""dial_code"": ""+973"", ""code"": ""BH""},
            {""name"": ""Bangladesh"", ""dial_code"": ""+880"", ""code"": ""BD""},
            {""name"": ""Barbados"", ""dial_code"": ""+1246"", ""code"": ""BB""},
            {""name"": ""Belarus"", ""dial_code"": ""+375"", ""code"": ""BY""},
            {""name"": ""Belgium"", ""dial_code"": ""+32"", ""code"": ""BE""},
            {""name"": ""Belize"", ""dial_code"": ""+501"", ""code"": ""BZ""},
            {""name"": ""Benin"", ""dial_code"": ""+229"", ""code"": ""BJ""},
            {""name"": ""Bermuda"", ""dial_code"": ""+1441"", ""code"": ""BM""},
            {""name"": ""Bhutan"", ""dial_code"": ""+975"", ""code"": ""BT""},
            {""name"": ""Bolivia"", ""dial_code"": ""+591"", ""code"": ""BO""},
            {""name"": ""Bosnia and Herzegovina"", ""dial_code"": ""+387"", ""code"": ""BA""},
            {""name"": ""Botswana"", ""dial_code"": ""+267"", ""code"": ""BW""},
            {""name"": ""Brazil"", ""dial_code"": ""+55"", ""code"": ""BR""},
            {""name"": ""British Indian Ocean Territory"", ""dial_code"": ""+246"", ""code"": ""IO""},
            {""name"": ""British Virgin Islands"", ""dial_code"": ""+1284"", ""code"": ""VG""},
            {""name"": ""Brunei"", ""dial_code"": ""+673"", ""code"": ""BN""},
            {""name"": ""Bulgaria"", ""dial_code"": ""+359"", ""code"": ""BG""},
            {""name"": ""Burkina Faso"", ""dial_code"": ""+226"", ""code"": ""BF""},
            {""name"": ""Burundi"", ""dial_code"": ""+257"", ""code"": ""BI""},
            {""name"": ""Cambodia"", ""dial_code"": ""+855"", ""code"": ""KH""},
            {""name"": ""Cameroon"", ""dial_code"": ""+237"", ""code"": ""CM""},
            {""name"": ""Canada"", ""dial_code"": ""+1"", ""code"": ""CA""},
            {""name"": ""Cape Verde"", ""dial_code"": ""+238"", ""code"": ""CV""},
            {""name"": ""Cayman Islands"", ""dial_code"": ""+1345"", ""code"": ""KY""},
            {""name"": ""Central African Republic"", ""dial_code"": ""+236"", ""code"": ""CF""},
            {""name"": ""Chad"", ""dial_code"": ""+235"", ""code"": ""TD""},
            {""name"": ""Chile"", ""dial_code"": ""+56"", ""code"": ""CL""},
            {""name"": ""China"", ""dial_code"": ""+86"", ""code"": ""CN""},
            {""name"": ""Christmas Island"", ""dial_code"": ""+61"", ""code"": ""CX""},
            {""name"": ""Cocos (Keeling) Islands"", ""dial_code"": ""+61"", ""code"": ""CC""},
            {""name"": ""Colombia"", ""dial_code"": ""+57"", ""code"": ""CO""},
            {""name"": ""Comoros"", ""dial_code"": ""+269"", ""code"": ""KM""},
            {""name"": ""Congo"", ""dial_code"": ""+242"", ""code"": ""CG""},
            {""name"": ""Congo, Democratic Republic of the"", ""dial_code"": ""+243"", ""code"": ""CD""},
            {""name"": ""Cook Islands"", ""dial_code"": ""+682"", ""code"": ""CK""},
            {""name"": ""Costa Rica"", ""dial_code"": ""+506"", ""code"": ""CR""},
            {""name"": ""Cote d'Ivoire"", ""dial_code"": ""+225"", ""code"": ""CI""},
            {""name"": ""Croatia"", ""dial_code"": ""+385"", ""code"": ""HR""},
            {""name"": ""Cuba"", ""dial_code"": ""+53"", ""code"": ""CU""},
            {""name"": ""Curacao"", ""dial_code"": ""+599"", ""code"": ""CW""},
            {""name"": ""Cyprus"", ""dial_code"": ""+357"", ""code"": ""CY""},
            {""name"": ""Czech Republic"", ""dial_code"": ""+420"", ""code"": ""CZ""},
            {""name"": ""Denmark"", ""dial_code"": ""+45"", ""code"": ""DK""},
            {""name"": ""Djibouti"", ""dial_code"": ""+253"", ""code"": ""DJ""},
            {""name"": ""Dominica"", ""dial_code"": ""+1767"", ""code"": ""DM""},
            {""name"": ""Dominican Republic"", ""dial_code"": ""+1809"", ""code"": ""DO""},
            {""name"": ""Ecuador"", ""dial_code"": ""+593"", ""code"": ""EC""},
            {""name"": ""Egypt"", ""dial_code"": ""+20"", ""code"": ""EG""},
            {""name"": ""El Salvador"", ""dial_code"": ""+503"", ""code"": ""SV""},
            {""name"": ""Equatorial Guinea"", ""dial_code"": ""+240"", ""code"": ""GQ""},
            {""name"": ""Eritrea"", ""dial_code"": ""+291"", ""code"": ""ER""},
            {""name"": ""Estonia"", ""dial_code"": ""+372"", ""code"": ""EE""},
            {""name"": ""Eswatini"", ""dial_code"": ""+268"", ""code"": ""SZ""},
            {""name"": ""Ethiopia"", ""dial_code"": ""+251"", ""code"": ""ET""},
            {""name"": ""Falkland Islands"", ""dial_code"": ""+500"", ""code"": ""FK""},
            {""name"": ""Faroe Islands"", ""dial_code"": ""+298"", ""code"": ""FO""},
            {""name"": ""Fiji"", ""dial_code"": ""+679"", ""code"": ""FJ""},
            {""name"": ""Finland"", ""dial_code"": ""+358"", ""code"": ""FI""},
            {""name"": ""France"", ""dial_code"": ""+33"", ""code"": ""FR""},
            {""name"": ""French Guiana"", ""dial_code"": ""+594"", ""code"": ""GF""},
            {""name"": ""French Polynesia"", ""dial_code"": ""+689"", ""code"": ""PF""},
            {""name"": ""Gabon"", ""dial_code"": ""+241"", ""code"": ""GA""},
            {""name"": ""Gambia"", ""dial_code"": ""+220"", ""code"": ""GM""},
            {""name"": ""Georgia"", ""dial_code"": ""+995"", ""code"": ""GE""},
            {""name"": ""Germany"", ""dial_code"": ""+49"", ""code"": ""DE""},
            {""name"": ""Ghana"", ""dial_code"": ""+233"", ""code"": ""GH""},
            {""name"": ""Gibraltar"", ""dial_code"": ""+350"", ""code"": ""GI""},
            {""name"": ""Greece"", ""dial_code"": ""+30"", ""code"": ""GR""},
            {""name"": ""Greenland"", ""dial_code"": ""+299"", ""code"": ""GL""},
            {""name"": ""Grenada"", ""dial_code"": ""+1473"", ""code"": ""GD""},
            {""name"": ""Guadeloupe"", ""dial_code"": ""+590"", ""code"": ""GP""},
            {""name"": ""Guam"", ""dial_code"": ""+1671"", ""code"": ""GU""},
            {""name"": ""Guatemala"", ""dial_code"": ""+502"", ""code"": ""GT""},
            {""name"": ""Guernsey"", ""dial_code"": ""+44"", ""code"": ""GG""},
            {""name"": ""Guinea"", ""dial_code"": ""+224"", ""code"": ""GN""},
            {""name"": ""Guinea-Bissau"", ""dial_code"": ""+245"", ""code"": ""GW""},
            {""name"": ""Guyana"", ""dial_code"": ""+592"", ""code"": ""GY""},
            {""name"": ""Haiti"", ""dial_code"": ""+509"", ""code"": ""HT""},
            {""name"": ""Holy See (Vatican City)"", ""dial_code"": ""+379"", ""code"": ""VA""},
            {""name"": ""Honduras"", ""dial_code"": ""+504"", ""code"": ""HN""},
            {""name"": ""Hong Kong"", ""dial_code"": ""+852"", ""code"": ""HK""},
            {""name"": ""Hungary"", ""dial_code"": ""+36"", ""code"": ""HU""},
            {""name"": ""Iceland"", ""dial_code"": ""+354"", ""code"": ""IS""},
            {""name"": ""India"", ""dial_code"": ""+91"", ""code"": ""IN""},
            {""name"": ""Indonesia"", ""dial_code"": ""+62"", ""code"": ""ID""},
            {""name"": ""Iran"", ""dial_code"": ""+98"", ""code"": ""IR""},
            {""name"": ""Iraq"", ""dial_code"": ""+964"", ""code"": ""IQ""},
            {""name"": ""Ireland"", ""dial_code"": ""+353"", ""code"": ""IE""},
            {""name"": ""Isle of Man"", ""dial_code"": ""+44"", ""code"": ""IM""},
            {""name"": ""Israel"", ""dial_code"": ""+972"", ""code"": ""IL""},
            {""name"": ""Italy"", ""dial_code"": ""+39"", ""code"": ""IT""},
            {""name"": ""Jamaica"", ""dial_code"": ""+1876"", ""code"": ""JM""},
            {""name"": ""Japan"", ""dial_code"": ""+81"", ""code"": ""JP""},
            {""name"": ""Jersey"", ""dial_code"": ""+44"", ""code"": ""JE""},
            {""name"": ""Jordan"", ""dial_code"": ""+962"", ""code"": ""JO""},
            {""name"": ""Kazakhstan"", ""dial_code"": ""+7"", ""code"": ""KZ""},
            {""name"": ""Kenya"", ""dial_code"": ""+254"", ""code"": ""KE""},
            {""name"": ""Kiribati"", ""dial_code"": ""+686"", ""code"": ""KI""},
            {""name"": ""Korea, Democratic People's Republic of"", ""dial_code"": ""+850"", ""code"": ""KP""},
            {""name"": ""Korea, Republic of"", ""dial_code"": ""+82"", ""code"": ""KR""},
            {""name"": ""Kosovo"", ""dial_code"": ""+383"", ""code"": ""XK""},
            {""name"": ""Kuwait"", ""dial_code"": ""+965"", ""code"": ""KW""},
            {""name"": ""Kyrgyzstan"", ""dial_code"": ""+996"", ""code"": ""KG""},
            {""name"": ""Laos"", ""dial_code"": ""+856"", ""code"": ""LA""},
            {""name"": ""Latvia"", ""dial_code"": ""+371"", ""code"": ""LV""},
            {""name"": ""Lebanon"", ""dial_code"": ""+961"", ""code"": ""LB""},
            {""name"": ""Lesotho"", ""dial_code"": ""+266"", ""code"": ""LS""},
            {""name"": ""Liberia"", ""dial_code"": ""+231"", ""code"": ""LR""},
            {""name"": ""Libya"", ""dial_code"": ""+218"", ""code"": ""LY""},
            {""name"": ""Liechtenstein"", ""dial_code"": ""+423"", ""code"": ""LI""},
            {""name"": ""Lithuania"", ""dial_code"": ""+370"", ""code"": ""LT""},
            {""name"": ""Luxembourg"", ""dial_code"": ""+352"", ""code"": ""LU""},
            {""name"": ""Macao"", ""dial_code"": ""+853"", ""code"": ""MO""},
            {""name"": ""Madagascar"", ""dial_code"": ""+261"", ""code"": ""MG""},
            {""name"": ""Malawi"", ""dial_code"": ""+265"", ""code"": ""MW""},
            {""name"": ""Malaysia"", ""dial_code"": ""+60"", ""code"": ""MY""},
            {""name"": ""Maldives"", ""dial_code"": ""+960"", ""code"": ""MV""},
            {""name"": ""Mali"", ""dial_code"": ""+223"", ""code"": ""ML""},
            {""name"": ""Malta"", ""dial_code"": ""+356"", ""code"": ""MT""},
            {""name"": ""Marshall Islands"", ""dial_code"": ""+692"", ""code"": ""MH""},
            {""name"": ""Martinique"", ""dial_code"": ""+596"", ""code"": ""MQ""},
            {""name"": ""Mauritania"", ""dial_code"": ""+222"", ""code"": ""MR""},
            {""name"": ""Mauritius"", ""dial_code"": ""+230"", ""code"": ""MU""},
            {""name"": ""Mayotte"", ""dial_code"": ""+262"", ""code"": ""YT""},
            {""name"": ""Mexico"", ""dial_code"": ""+52"", ""code"": ""MX""},
            {""name"": ""Micronesia"", ""dial_code"": ""+691"", ""code"": ""FM""},
            {""name"": ""Moldova"", ""dial_code"": ""+373"", ""code"": ""MD""},
            {""name"": ""Monaco"", ""dial_code"": ""+377"", ""code"": ""MC""},
            {""name"": ""Mongolia"", ""dial_code"": ""+976"", ""code"": ""MN""},
            {""name"": ""Montenegro"", ""dial_code"": ""+382"", ""code"": ""ME""},
            {""name"": ""Montserrat"", ""dial_code"": ""+1664"", ""code"": ""MS""},
            {""name"": ""Morocco"", ""dial_code"": ""+212"", ""code"": ""MA""},
            {""name"": ""Mozambique"", ""dial_code"": ""+258"", ""code"": ""MZ""},
            {""name"": ""Myanmar"", ""dial_code"": ""+95"", ""code"": ""MM""},
            {""name"": ""Namibia"", ""dial_code"": ""+264"", ""code"": ""NA""},
            {""name"": ""Nauru"", ""dial_code"": ""+674"", ""code"": ""NR""},
            {""name"": ""Nepal"", ""dial_code"": ""+977"", ""code"": ""NP""},
            {""name"": ""Netherlands"", ""dial_code"": ""+31"", ""code"": ""NL""},
            {""name"": ""New Caledonia"", ""dial_code"": ""+687"", ""code"": ""NC""},
            {""name"": ""New Zealand"", ""dial_code"": ""+64"", ""code"": ""NZ""},
            {""name"": ""Nicaragua"", ""dial_code"": ""+505"", ""code"": ""NI""},
            {""name"": ""Niger"", ""dial_code"": ""+227"", ""code"": ""NE""},
            {""name"": ""Nigeria"", ""dial_code"": ""+234"", ""code"": ""NG""},
            {""name"": ""Niue"", ""dial_code"": ""+683"", ""code"": ""NU""},
            {""name"": ""Norfolk Island"", ""dial_code"": ""+672"", ""code"": ""NF""},
            {""name"": ""North Macedonia"", ""dial_code"": ""+389"", ""code"": ""MK""},
            {""name"": ""Northern Mariana Islands"", ""dial_code"": ""+1670"", ""code"": ""MP""},
            {""name"": ""Norway"", ""dial_code"": ""+47"", ""code"": ""NO""},
            {""name"": ""Oman"", ""dial_code"": ""+968"", ""code"": ""OM""},
            {""name"": ""Pakistan"", ""dial_code"": ""+92"", ""code"": ""PK""},
            {""name"": ""Palau"", ""dial_code"": ""+680"", ""code"": ""PW""},
            {""name"": ""Palestine"", ""dial_code"": ""+970"", ""code"": ""PS""},
            {""name"": ""Panama"", ""dial_code"": ""+507"", ""code"": ""PA""},
            {""name"": ""Papua New Guinea"", ""dial_code"": ""+675"", ""code"": ""PG""},
            {""name"": ""Paraguay"", ""dial_code"": ""+595"", ""code"": ""PY""},
            {""name"": ""Peru"", ""dial_code"": ""+51"", ""code"": ""PE""},
            {""name"": ""Philippines"", ""dial_code"": ""+63"", ""code"": ""PH""},
            {""name"": ""Pitcairn Islands"", ""dial_code"": ""+64"", ""code"": ""PN""},
            {""name"": ""Poland"", ""dial_code"": ""+48"", ""code"": ""PL""},
            {""name"": ""Portugal"", ""dial_code"": ""+351"", ""code"": ""PT""},
            {""name"": ""Puerto Rico"", ""dial_code"": ""+1787"", ""code"": ""PR""},
            {""name"": ""Qatar"", ""dial_code"": ""+974"", ""code"": ""QA""},
            {""name"": ""Reunion"", ""dial_code"": ""+262"", ""code"": ""RE""},
            {""name"": ""Romania"", ""dial_code"": ""+40"", ""code"": ""RO""},
            {""name"": ""Russia"", ""dial_code"": ""+7"", ""code"": ""RU""},
            {""name"": ""Rwanda"", ""dial_code"": ""+250"", ""code"": ""RW""},
            {""name"": ""Saint Barthelemy"", ""dial_code"": ""+590"", ""code"": ""BL""},
            {""name"": ""Saint Helena"", ""dial_code"": ""+290"", ""code"": ""SH""},
            {""name"": ""Saint Kitts and Nevis"", ""dial_code"": ""+1869"", ""code"": ""KN""},
            {""name"": ""Saint Lucia"", ""dial_code"": ""+1758"", ""code"": ""LC""},
            {""name"": ""Saint Martin"", ""dial_code"": ""+590"", ""code"": ""MF""},
            {""name"": ""Saint Pierre and Miquelon"", ""dial_code"": ""+508"", ""code"": ""PM""},
            {""name"": ""Saint Vincent and the Grenadines"", ""dial_code"": ""+1784"", ""code"": ""VC""},
            {""name"": ""Samoa"", ""dial_code"": ""+685"", ""code"": ""WS""},
            {""name"": ""San Marino"", ""dial_code"": ""+378"", ""code"": ""SM""},
            {""name"": ""Sao Tome and Principe"", ""dial_code"": ""+239"", ""code"": ""ST""},
            {""name"": ""Saudi Arabia"", ""dial_code"": ""+966"", ""code"": ""SA""},
            {""name"": ""Senegal"", ""dial_code"": ""+221"", ""code"": ""SN""},
            {""name"": ""Serbia"", ""dial_code"": ""+381"", ""code"": ""RS""},
            {""name"": ""Seychelles"", ""dial_code"": ""+248"", ""code"": ""SC""},
            {""name"": ""Sierra Leone"", ""dial_code"": ""+232"", ""code"": ""SL""},
            {""name"": ""Singapore"", ""dial_code"": ""+65"", ""code"": ""SG""},
            {""name"": ""Sint Maarten"", ""dial_code"": ""+1721"", ""code"": ""SX""},
            {""name"": ""Slovakia"", ""dial_code"": ""+421"", ""code"": ""SK""},
            {""name"": ""Slovenia"", ""dial_code"": ""+386"", ""code"": ""SI""},
            {""name"": ""Solomon Islands"", ""dial_code"": ""+677"", ""code"": ""SB""},
            {""name"": ""Somalia"", ""dial_code"": ""+252"", ""code"": ""SO""},
            {""name"": ""South Africa"", ""dial_code"": ""+27"", ""code"": ""ZA""},
            {""name"": ""South Sudan"", ""dial_code"": ""+211"", ""code"": ""SS""},
            {""name"": ""Spain"", ""dial_code"": ""+34"", ""code"": ""ES""},
            {""name"": ""Sri Lanka"", ""dial_code"": ""+94"", ""code"": ""LK""},
            {""name"": ""Sudan"", ""dial_code"": ""+249"", ""code"": ""SD""},
            {""name"": ""Suriname"", ""dial_code"": ""+597"", ""code"": ""SR""},
            {""name"": ""Svalbard and Jan Mayen"", ""dial_code"": ""+47"", ""code"": ""SJ""},
            {""name"": ""Sweden"", ""dial_code"": ""+46"", ""code"": ""SE""},
            {""name"": ""Switzerland"", ""dial_code"": ""+41"", ""code"": ""CH""},
            {""name"": ""Syria"", ""dial_code"": ""+963"", ""code"": ""SY""},
            {""name"": ""Taiwan"", ""dial_code"": ""+886"", ""code"": ""TW""},
            {""name"": ""Tajikistan"", ""dial_code"": ""+992"", ""code"": ""TJ""},
            {""name"": ""Tanzania"", ""dial_code"": ""+255"", ""code"": ""TZ""},
            {""name"": ""Thailand"", ""dial_code"": ""+66"", ""code"": ""TH""},
            {""name"": ""Timor-Leste"", ""dial_code"": ""+670"", ""code"": ""TL""},
            {""name"": ""Togo"", ""dial_code"": ""+228"", ""code"": ""TG""},
            {""name"": ""Tokelau"", ""dial_code"": ""+690"", ""code"": ""TK""},
            {""name"": ""Tonga"", ""dial_code"": ""+676"", ""code"": ""TO""},
            {""name"": ""Trinidad and Tobago"", ""dial_code"": ""+1868"", ""code"": ""TT""},
            {""name"": ""Tunisia"", ""dial_code"": ""+216"", ""code"": ""TN""},
            {""name"": ""Turkey"", ""dial_code"": ""+90"", ""code"": ""TR""},
            {""name"": ""Turkmenistan"", ""dial_code"": ""+993"", ""code"": ""TM""},
            {""name"": ""Turks and Caicos Islands"", ""dial_code"": ""+1649"", ""code"": ""TC""},
            {""name"": ""Tuvalu"", ""dial_code"": ""+688"", ""code"": ""TV""},
            {""name"": ""Uganda"", ""dial_code"": ""+256"", ""code"": ""UG""},
            {""name"": ""Ukraine"", ""dial_code"": ""+380"", ""code"": ""UA""},
            {""name"": ""United Arab Emirates"", ""dial_code"": ""+971"", ""code"": ""AE""},
            {""name"": ""United Kingdom"", ""dial_code"": ""+44"", ""code"": ""GB""},
            {""name"": ""United States"", ""dial_code"": ""+1"", ""code"": ""US""},
            {""name"": ""United States Virgin Islands"", ""dial_code"": ""+1340"", ""code"": ""VI""},
            {""name"": ""Uruguay"", ""dial_code"": ""+598"", ""code"": ""UY""},
            {""name"": ""Uzbekistan"", ""dial_code"": ""+998"", ""code"": ""UZ""},
            {""name"": ""Vanuatu"", ""dial_code"": ""+678"", ""code"": ""VU""},
            {""name"": ""Venezuela"", ""dial_code"": ""+58"", ""code"": ""VE""},
            {""name"": ""Vietnam"", ""dial_code"": ""+84"", ""code"": ""VN""},
            {""name"": ""Wallis and Futuna"", ""dial_code"": ""+681"", ""code"": ""WF""},
            {""name"": ""Western Sahara"", ""dial_code"": ""+212"", ""code"": ""EH""},
            {""name"": ""Yemen"", ""dial_code"": ""+967"", ""code"": ""YE""},
            {""name"": ""Zambia"", ""dial_code"": ""+260"", ""code"": ""ZM""},
            {""name"": ""Zimbabwe"", ""dial_code"": ""+263"", ""code"": ""ZW""}
        ]";
    }
}

namespace pridetro.Constant
{
    /// <summary>
    /// The same classes under the namespace some pages import; each adds nothing to its base.
    /// </summary>
    public class StringConstants : pridetro.Constants { }
    /// <summary>
    /// The base is written with its full namespace, because inside pridetro.Constant the bare name
    /// UIConstants would resolve to this class itself, making a circular base that does not
    /// compile.
    /// </summary>
    public class UIConstants : pridetro.UIConstants { }
    /// <summary>
    /// Static members are reached through the derived class, so Constant.ImageConstants.X and
    /// pridetro.ImageConstants.X are the same field with one value.
    /// </summary>
    public class ImageConstants : pridetro.ImageConstants { }
}
