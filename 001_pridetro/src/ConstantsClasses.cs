/*
 * Supplies image file names and fixed strings as static fields that other code reads by name. Most
 * image paths are chosen once, when each class's static fields are first initialized, by testing
 * Device.RuntimePlatform. UWP gets an "Assets/" prefix; FormsImageConstants instead picks a
 * different file name for Android and UWP than for other platforms. InternetConnection is the one
 * value recomputed on every read: it checks the platform, an IAssignedAccess service and the
 * current network state. StringConstants holds field keys, operation codes, date formats and
 * labels, mixing compile-time const members with static readonly ones.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Essentials;
using pridetro.Interfaces;
namespace pridetro
{
    /// <summary>
    /// Unlike ImageConstants, these fields add no "Assets/" prefix on UWP. Android and UWP share
    /// one set of file names and every other platform gets a second set, so each name must exist
    /// under both spellings.
    /// </summary>
    public class FormsImageConstants
    {
        /// <summary>
        /// On Android or UWP this is "jobsite.png"; on any other platform it is
        /// "icon_defaultimg_jobsite_nor.png". The choice is made once, during static
        /// initialization, and never changes afterwards.
        /// </summary>
        public static readonly string jobsiteImage = (Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.UWP) ? "jobsite.png" : "icon_defaultimg_jobsite_nor.png";
        public static readonly string tickIcon = (Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.UWP) ? "icon_tick.png" : "ic_tick.png";
        public static readonly string brimeto_logo = (Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.UWP) ? "icon_brimetologo.png" : "ic_logo_brimeto_blue.png";
        /// <summary>
        /// The normal and tapped attendance images form a pair, so a rename on one side of this
        /// ternary usually needs the matching change on the next line.
        /// </summary>
        public static readonly string attendance_circle = (Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.UWP) ? "btn_labor_nor.png" : "btn_workers_nor.png";
        public static readonly string attendance_circle_tapped = (Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.UWP) ? "btn_labor_sel.png" : "btn_workers_sel.png";
    }

    /// <summary>
    /// Nearly every field follows the same rule: on UWP the file is read from an "Assets/" path,
    /// and elsewhere the bare file name is used. The values are static readonly and fixed at type
    /// initialization, so the platform test runs once, not on each access.
    /// </summary>
    public class ImageConstants
    {
        /// <summary>
        /// Allowed and denied icons each come with a disabled variant, so a screen can show either
        /// state without building paths itself.
        /// </summary>
        public static readonly string isAllowed = Device.RuntimePlatform == Device.UWP ? "Assets/ic_allowed.png" : "ic_allowed.png";
        public static readonly string isAllowedDisabled = Device.RuntimePlatform == Device.UWP ? "Assets/ic_allowed_disabled.png" : "ic_allowed_disabled.png";
        public static readonly string normalCheckbox = Device.RuntimePlatform == Device.UWP ? "Assets/ic_checkbox_nor.png" : "ic_checkbox_nor.png";
        public static readonly string selectedCheckbox = Device.RuntimePlatform == Device.UWP ? "Assets/ic_checkbox_sel.png" : "ic_checkbox_sel.png";
        public static readonly string isDenied = Device.RuntimePlatform == Device.UWP ? "Assets/ic_denied.png" : "ic_denied.png";
        public static readonly string isDeniedDisabled = Device.RuntimePlatform == Device.UWP ? "Assets/ic_denied_disabled.png" : "ic_denied_disabled.png";

        public static readonly string selectAll = Device.RuntimePlatform == Device.UWP ? "Assets/ic_selectall.png" : "ic_selectall.png";
        public static readonly string selectNone = Device.RuntimePlatform == Device.UWP ? "Assets/ic_selectnone.png" : "ic_selectnone.png";
        /// <summary>
        /// Scan icons for Bluetooth, RFID, manual entry and QR; the list-style variants further
        /// down are separate files.
        /// </summary>
        public static readonly string bleScanIcon = Device.RuntimePlatform == Device.UWP ? "Assets/ic_bluetooth.png" : "ic_bluetooth.png";
        public static readonly string rfidScanIcon = Device.RuntimePlatform == Device.UWP ? "Assets/ic_rfid.png" : "ic_rfid.png";
        public static readonly string manualScanIcon = Device.RuntimePlatform == Device.UWP ? "Assets/ic_manual.png" : "ic_manual.png";
        public static readonly string qrScanIcon = Device.RuntimePlatform == Device.UWP ? "Assets/ic_QR.png" : "ic_QR.png";
        /// <summary>
        /// These single signal fields repeat paths that also appear in
        /// SIGNAL_STRENGTH_INDICATOR_IMAGES below; changing a file name means editing both places.
        /// </summary>
        public static readonly string signal = Device.RuntimePlatform == Device.UWP ? "Assets/ic_signal.png" : "ic_signal.png";
        public static readonly string signalOne = Device.RuntimePlatform == Device.UWP ? "Assets/ic_signal_one.png" : "ic_signal_one.png";
        public static readonly string signalTwo = Device.RuntimePlatform == Device.UWP ? "Assets/ic_signal_two.png" : "ic_signal_two.png";
        public static readonly string signalThree = Device.RuntimePlatform == Device.UWP ? "Assets/ic_signal_three.png" : "ic_signal_three.png";
        public static readonly string signalFour = Device.RuntimePlatform == Device.UWP ? "Assets/ic_signal_four.png" : "ic_signal_four.png";
        public static readonly string signalZero = Device.RuntimePlatform == Device.UWP ? "Assets/ic_signal_zero.png" : "ic_signal_zero.png";
        public static readonly string bleBlackScanIcon = Device.RuntimePlatform == Device.UWP ? "Assets/ic_bluetooth_black.png" : "ic_bluetooth_black.png";
        public static readonly string bleListScanIcon = Device.RuntimePlatform == Device.UWP ? "Assets/ic_list_bluetooth.png" : "ic_list_bluetooth.png";
        public static readonly string rfidListScanIcon = Device.RuntimePlatform == Device.UWP ? "Assets/ic_list_RFID.png" : "ic_list_RFID.png";
        public static readonly string qrListScanIcon = Device.RuntimePlatform == Device.UWP ? "Assets/ic_list_QR.png" : "ic_list_QR.png";
        public static readonly string barrierChannel = Device.RuntimePlatform == Device.UWP ? "Assets/barrier.png" : "barrier.png";
        public static readonly string areaChannel = Device.RuntimePlatform == Device.UWP ? "Assets/group.png" : "group.png";
        public static readonly string calendarIcon = Device.RuntimePlatform == Device.UWP ? "Assets/ic_calendar_nor.png" : "ic_calendar_nor.png";
        public static readonly string calendarDisabledIcon = Device.RuntimePlatform == Device.UWP ? "Assets/ic_calendar_disabled.png" : "ic_calendar_disabled.png";
        /// <summary>
        /// Unlike its neighbours, this has no platform test, so UWP also gets the bare "add.png".
        /// </summary>
        public static readonly string add = "add.png";

        /// <summary>
        /// A computed property rather than a field, so each read reflects the network state at that
        /// moment. A binding that reads it once will not update by itself.
        /// </summary>
        public static string InternetConnection
        {
            get
            {
                // The && short-circuits, so DependencyService.Get<IAssignedAccess>() is only
                // called on UWP and other platforms need no implementation registered. When
                // Check() returns true, status comes from App.NetworkStatus instead of
                // Connectivity, and a different pair of icons is used.
                if (Device.RuntimePlatform == Device.UWP && DependencyService.Get<IAssignedAccess>().Check())
                {
                    // Any value other than NetworkAccess.Internet (for example None, Local or
                    // ConstrainedInternet) selects the off image.
                    if (App.NetworkStatus != NetworkAccess.Internet)
                    {
                        return "Assets/NetworkOFF.png";
                    }
                    else
                    {
                        return "Assets/Network.png";
                    }
                }
                else
                {
                    // UWP also lands here when Check() is false, which is why the returned paths
                    // below still test for UWP to add the "Assets/" prefix.
                    if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                    {
                        // Connectivity.NetworkAccess is read live from Xamarin.Essentials on every
                        // call; only full Internet access shows the on icon.
                        return (Device.RuntimePlatform == Device.UWP ? "Assets/ic_WifiOFF.png" : "ic_WifiOFF.png");
                    }
                    else
                    {
                        return (Device.RuntimePlatform == Device.UWP ? "Assets/ic_WifiON.png" : "ic_WifiON.png");
                    }
                }
            }
        }

        public static readonly string call = Device.RuntimePlatform == Device.UWP ? "Assets/ic_call_nor.png" : "ic_call_nor.png";
        public static readonly string msg = Device.RuntimePlatform == Device.UWP ? "Assets/ic_message_nor.png" : "ic_message_nor.png";
        public static readonly string addPhoto = Device.RuntimePlatform == Device.UWP ? "Assets/ic_userphoto_default.png" : "ic_userphoto_default.png";
        /// <summary>
        /// Fields named for the kiosk always carry the "Assets/" prefix regardless of platform, so
        /// they only resolve where that folder layout exists.
        /// </summary>
        public static readonly string kioskAddPhoto = "Assets/ic_kioskavatar.png";
        public static readonly string export = Device.RuntimePlatform == Device.UWP ? "Assets/icon_export.png" : "icon_export.png";
        public static readonly string export_dis = Device.RuntimePlatform == Device.UWP ? "Assets/icon_export_dis.png" : "icon_export_dis.png";
        public static readonly string manualAttendance = Device.RuntimePlatform == Device.UWP ? "Assets/ic_manattend_nor.png" : "ic_manattend_nor.png";
        public static readonly string edit = Device.RuntimePlatform == Device.UWP ? "Assets/icon_edit.png" : "icon_edit.png";
        public static readonly string edit_dis = Device.RuntimePlatform == Device.UWP ? "Assets/icon_edit_dis.png" : "icon_edit_dis.png";
        /// <summary>
        /// Five battery levels for the regular icons, numbered 1 to 5; the kiosk set below has only
        /// four levels.
        /// </summary>
        public static readonly string Battery1 = Device.RuntimePlatform == Device.UWP ? "Assets/ic_battery_1.png" : "ic_battery_1.png";
        public static readonly string Battery2 = Device.RuntimePlatform == Device.UWP ? "Assets/ic_battery_2.png" : "ic_battery_2.png";
        public static readonly string Battery3 = Device.RuntimePlatform == Device.UWP ? "Assets/ic_battery_3.png" : "ic_battery_3.png";
        public static readonly string Battery4 = Device.RuntimePlatform == Device.UWP ? "Assets/ic_battery_4.png" : "ic_battery_4.png";
        public static readonly string Battery5 = Device.RuntimePlatform == Device.UWP ? "Assets/ic_battery_5.png" : "ic_battery_5.png";
        /// <summary>
        /// Kiosk battery images, levels 1 to 4, with a fixed "Assets/" path and no platform test.
        /// </summary>
        public static readonly string KIOSKBatteryLevel1 = "Assets/ic_kioskbattery_1.png";
        public static readonly string KIOSKBatteryLevel2 = "Assets/ic_kioskbattery_2.png";
        public static readonly string KIOSKBatteryLevel3 = "Assets/ic_kioskbattery_3.png";
        public static readonly string KIOSKBatteryLevel4 = "Assets/ic_kioskbattery_4.png";
        public static readonly string delete_all = Device.RuntimePlatform == Device.UWP ? "Assets/icon_delete.png" : "icon_delete.png";
        public static readonly string assetPhoto = Device.RuntimePlatform == Device.UWP ? "Assets/ic_asset_default.png" : "ic_asset_default.png";
        public static readonly string submit_tick = Device.RuntimePlatform == Device.UWP ? "Assets/ic_submit_nor.png" : "ic_submit_nor.png";
        public static readonly string chevron = Device.RuntimePlatform == Device.UWP ? "Assets/chevron.png" : "chevron.png";
        public static readonly string userLogout = Device.RuntimePlatform == Device.UWP ? "Assets/icon_user_nor.png" : "icon_user_nor.png";
        public static readonly string dropdownIcon = Device.RuntimePlatform == Device.UWP ? "Assets/ic_dropdown.png" : "ic_dropdown.png";
         
        /// <summary>
        /// Unlike its neighbours, this is not readonly and not const, so any code can reassign it
        /// at runtime, and every later reader sees the new value.
        /// </summary>
        public static string SETTINGS_ICON = Device.RuntimePlatform == Device.UWP ? "Assets/ic_settings.png" : "ic_settings.png";
        public static readonly string refreshImage = Device.RuntimePlatform == Device.UWP ? "Assets/icon_refresh.png" : "icon_refresh.png";
        public static readonly string backButton = Device.RuntimePlatform == Device.UWP ? "Assets/icon_back.png" : "icon_back.png";
        public static readonly string kioskBackButton = "Assets/ic_kioskback.png";
        public static readonly string kioskRFIDScan = "Assets/ic_kioskrfidscan.png";
        public static readonly string SingleZoneTickEnabled = "Assets/ic_tickenabled.png";
        public static readonly string SingleZoneTickDisabled = "Assets/ic_tickdisabled.png";
        /// <summary>
        /// The surrounding parentheses do not change the result; the same UWP-versus-other rule
        /// applies.
        /// </summary>
        public static readonly string eulaTitleIcon = (Device.RuntimePlatform == Device.UWP ? "Assets/ic_app_EULA.png" : "ic_app_EULA.png");
        public static readonly string arrowDownIcon = Device.RuntimePlatform == Device.UWP ? "Assets/ic_arrow_down.png" : "ic_arrow_down.png";
        public static readonly string BleTagIcon = Device.RuntimePlatform == Device.UWP ? "Assets/ic_tag_qrcode.png" : "ic_tag_qrcode.png";
        public static readonly string RfidTagIcon = Device.RuntimePlatform == Device.UWP ? "Assets/ic_tag_hat.png" : "ic_tag_hat.png";
        /// <summary>
        /// Each dashboard widget has three images: normal (nor), selected (sel) and disabled (dis).
        /// Keep the three in step when adding a widget.
        /// </summary>
        public static readonly string workforce_widget = Device.RuntimePlatform == Device.UWP ? "Assets/icon_workforce_nor.png" : "icon_workforce_nor.png";
        public static readonly string workforce_widget_sel = Device.RuntimePlatform == Device.UWP ? "Assets/icon_workforce_sel.png" : "icon_workforce_sel.png";
        public static readonly string workforce_widget_dis = Device.RuntimePlatform == Device.UWP ? "Assets/icon_workforce_dis.png" : "icon_workforce_dis.png";
        public static readonly string attendance_widget = Device.RuntimePlatform == Device.UWP ? "Assets/icon_attendance_nor.png" : "icon_attendance_nor.png";
        public static readonly string attendance_widget_sel = Device.RuntimePlatform == Device.UWP ? "Assets/icon_attendance_sel.png" : "icon_attendance_sel.png";
        public static readonly string attendance_widget_dis = Device.RuntimePlatform == Device.UWP ? "Assets/icon_attendance_dis.png" : "icon_attendance_dis.png";
        public static readonly string reports_widget = Device.RuntimePlatform == Device.UWP ? "Assets/icon_reports_nor.png" : "icon_reports_nor.png";
        public static readonly string reports_widget_sel = Device.RuntimePlatform == Device.UWP ? "Assets/icon_reports_sel.png" : "icon_reports_sel.png";
        public static readonly string reports_widget_dis = Device.RuntimePlatform == Device.UWP ? "Assets/icon_reports_dis.png" : "icon_reports_dis.png";
        public static readonly string textusers_widget = Device.RuntimePlatform == Device.UWP ? "Assets/icon_textuser_nor.png" : "icon_textuser_nor.png";
        public static readonly string textusers_widget_sel = Device.RuntimePlatform == Device.UWP ? "Assets/icon_textuser_sel.png" : "icon_textuser_sel.png";
        public static readonly string textusers_widget_dis = Device.RuntimePlatform == Device.UWP ? "Assets/icon_textuser_dis.png" : "icon_textuser_dis.png";
        public static readonly string system_widget = Device.RuntimePlatform == Device.UWP ? "Assets/icon_system_nor.png" : "icon_system_nor.png";
        public static readonly string system_widget_sel = Device.RuntimePlatform == Device.UWP ? "Assets/icon_system_sel.png" : "icon_system_sel.png";
        public static readonly string system_widget_dis = Device.RuntimePlatform == Device.UWP ? "Assets/icon_system_dis.png" : "icon_system_dis.png";
        public static readonly string refresh_widget = Device.RuntimePlatform == Device.UWP ? "Assets/icon_refreshall_nor.png" : "icon_refreshall_nor.png";
        public static readonly string refresh_widget_sel = Device.RuntimePlatform == Device.UWP ? "Assets/icon_refreshall_sel.png" : "icon_refreshall_sel.png";
        public static readonly string refresh_widget_dis = Device.RuntimePlatform == Device.UWP ? "Assets/icon_refreshall_dis.png" : "icon_refreshall_dis.png";
        /// <summary>
        /// The enroll icon and its disabled twin; the outer parentheses on the next line have no
        /// effect.
        /// </summary>
        public static readonly string addWorker = Device.RuntimePlatform == Device.UWP ? "Assets/ic_enroll_nor.png" : "ic_enroll_nor.png";
        public static readonly string addWorkerDisabled = (Device.RuntimePlatform == Device.UWP ? "Assets/ic_enroll_disabled.png" : "ic_enroll_disabled.png");
        public static readonly string radio = (Device.RuntimePlatform == Device.UWP ? "Assets/btn_radio_off.png" : "btn_radio_off.png");
        public static readonly string radio_selected = (Device.RuntimePlatform == Device.UWP ? "Assets/btn_radio_on.png" : "btn_radio_on.png");
        public static readonly string attachmentImage = (Device.RuntimePlatform == Device.UWP ? "Assets/ic_attachment.png" : "ic_attachment.png");
        public static readonly string barcodescan_photo = (Device.RuntimePlatform == Device.UWP ? "Assets/ic_scan_nor.png" : "ic_scan_nor.png");
        public static readonly string searchselection_photo = (Device.RuntimePlatform == Device.UWP ? "Assets/ic_searchfilter_nor.png" : "ic_searchfilter_nor.png");

        /// <summary>
        /// The report background circle and the coloured status dots; the dots are .jpg files, not
        /// .png like the other images.
        /// </summary>
        public static readonly string report_circle = (Device.RuntimePlatform == Device.UWP ? "Assets/bg_circle_report_details.png" : "bg_circle_report_details.png");
        public static readonly string red_circle = (Device.RuntimePlatform == Device.UWP ? "Assets/reddot.jpg" : "reddot.jpg");
        public static readonly string green_circle = (Device.RuntimePlatform == Device.UWP ? "Assets/greendot.jpg" : "greendot.jpg");
        public static readonly string yellow_circle = (Device.RuntimePlatform == Device.UWP ? "Assets/yellowdot.jpg" : "yellowdot.jpg");

        public static readonly string ic_add = (Device.RuntimePlatform == Device.UWP ? "Assets/ic_add.png" : "ic_add.png");

        /// <summary>
        /// Maps bar counts 1 to 4 to signal images. For key 3 on UWP, the indexer returns
        /// "Assets/ic_signal_three.png". There is no entry for 0 or for values above 4, so reading
        /// those with the indexer throws KeyNotFoundException, while TryGetValue returns false. The
        /// zero-bar image exists only as the separate signalZero field.
        /// </summary>
        public static readonly Dictionary<int, string> SIGNAL_STRENGTH_INDICATOR_IMAGES = new Dictionary<int, string>()
        {
            { 1, Device.RuntimePlatform == Device.UWP ? "Assets/ic_signal_one.png" : "ic_signal_one.png" },
            { 2, Device.RuntimePlatform == Device.UWP ? "Assets/ic_signal_two.png" : "ic_signal_two.png" },
            { 3, Device.RuntimePlatform == Device.UWP ? "Assets/ic_signal_three.png" : "ic_signal_three.png" },
            { 4, Device.RuntimePlatform == Device.UWP ? "Assets/ic_signal_four.png" : "ic_signal_four.png" }
        };
    }
   
    /// <summary>
    /// Holds shared strings: record and field keys, reader and resource kinds, single-letter
    /// operation codes, message names, date formats and labels. Members marked const are copied
    /// into callers at compile time, while static readonly ones are read at runtime.
    /// </summary>
    public class StringConstants
    {
        /// <summary>
        /// Status texts shown for an allowed or denied kiosk check.
        /// </summary>
        public static readonly string KioskAllowed = "Granted";
        public static readonly string KioskDenied = "Denied";
        public static readonly string BrimetoEmpower = "Brimeto Empower";
        /// <summary>
        /// The INDEX_ constants are lower-case key names; a comparison that depends on case will
        /// not match other spellings.
        /// </summary>
        public const string INDEX_M = "m";
        public const string INDEX_P = "p";
        public const string INDEX_RESOURCES = "resources";
        public const string INDEX_TYPE = "type";
        public const string INDEX_OPERATION = "operation";
        /// <summary>
        /// Day-month-year with a 24-hour clock. Capital MM means month and lower-case mm means
        /// minutes, so swapping the case silently changes the output.
        /// </summary>
        public static readonly string dateTimeFormat = "dd-MM-yyyy HH:mm:ss";
        /// <summary>
        /// MMMM writes the full month name, which depends on the formatting culture, unlike the
        /// all-numeric format above.
        /// </summary>
        public static readonly string StatusDateTimeConstant = "dd MMMM yyyy HH:mm:ss";
        public const string INDEX_TAGS = "tags";
        public const string INDEX_ZONES = "zones";
        public const string CUSTOM = "custom";
        public const string INDEX_ROWID = "rowid";
        public const string INDEX_CUSTOMFIELD = "customfields";
        public const string INDEX_CHANNEL = "channels";
        /// <summary>
        /// The area and barrier values come both as plain kinds and as reader kinds with a
        /// "_reader" suffix.
        /// </summary>
        public const string AREA_READER = "area_reader";
        public const string BARRIER_READER = "barrier_reader";
        public const string AREA = "area";
        public const string INDEX_DROPDOWN = "dropdown_list";
        public const string BARRIER = "barrier";
        /// <summary>
        /// A nested enum, so callers refer to it as StringConstants.ScanMode. RFID has value 0 and
        /// Barcode has value 1 by declaration order.
        /// </summary>
        public enum ScanMode { RFID, Barcode }
        /// <summary>
        /// Holds the same text as SensorType at the end of this class; the two are separate fields,
        /// and changing one does not change the other.
        /// </summary>
        public static readonly string DeviceTypeHandheldByod = "handheld_byod";
        public const string CHANNEL_ID = "channel_id";
        public const string RESOURCETYPE_PERSON = "person";
        public const string RESOURCETYPE_ASSET = "asset";
        /// <summary>
        /// Single-letter operation codes: "r" for replace, "d" for delete and "a" for add.
        /// </summary>
        public const string OPERATIONTYPE_REPLACE = "r";
        public const string OPERATIONTYPE_DELETE = "d";
        public const string OPERATIONTYPE_ADD = "a";
        public const string SPACE = " ";
        /// <summary>
        /// The text of an empty JSON array, kept as a string.
        /// </summary>
        public const string EMPTY_ARRAY = "[]";
        public const string FRONT_SLASH = "/";
        /// <summary>
        /// The char form of FRONT_SLASH, for APIs that take a char such as string.Split(char).
        /// </summary>
        public const char FRONT_SLASH_CHAR = '/';
        /// <summary>
        /// Fixed names that let code identify which action or page to open.
        /// </summary>
        public const string OPEN_MANUAL_ENTRY = "OPEN_MANUAL_ENTRY";
        public const string OPEN_QR_SCAN = "OPEN_QR_SCAN";
        public const string OPEN_PAGE_FOR_ATTENDANCE = "OpenPageForAttendance";
        public static readonly string On = "ON";
        public static readonly string Off = "OFF";
        /// <summary>
        /// A mutable static int rather than a constant, so it can be reassigned at runtime. It
        /// treats every month as 30 days: for example, 90 days divided by it gives 3.
        /// </summary>
        public static int NoOfDaysInMonth = 30;
        /// <summary>
        /// Both formats end with a space, so values built from them keep a gap before whatever text
        /// follows.
        /// </summary>
        public static readonly string MonthFormat = "m ";
		public static readonly string DayFormat = "d ";

        /// <summary>
        /// The trailing space lets a version string be appended directly after this text.
        /// </summary>
        public static readonly string KioskAppNameForHeartBeat = "Pridetro Mobile version ";
        /// <summary>
        /// The short type tag "hb" that accompanies the app name above.
        /// </summary>
        public static readonly string KioskTypeHeartBeat = "hb";

        /// <summary>
        /// A literal, so every installation carries the identical value rather than one derived per
        /// device.
        /// </summary>
        public static readonly string UniqueID = "spime_team2_chennai";
        public static readonly string SensorType = "handheld_byod";
    }
}
