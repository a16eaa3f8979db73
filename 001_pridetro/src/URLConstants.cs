/*
 * Holds the server base addresses and the relative API path fragments that request addresses are
 * built from, all as static fields of URLConstants. Fragments ending in "=" expect a value
 * appended right after them, and fragments starting with "&" are suffixes that follow such a
 * value, so a full address is assembled by concatenation in that order.
 */
namespace pridetro
{
	public class URLConstants
	{
        public URLConstants()
        {
        }
        /// <summary>
        /// Plain static string fields, unlike the static readonly ones, can be reassigned at
        /// runtime, and each later read sees the latest value.
        /// </summary>
        public static string devBaseUrl = "https://pilot.portal.example/_ua/";
        public static string BaseImageUrl = "https://pilot.portal.example";

        public static string UserUrl = "/api/v1/user/?id=";
        public static string UserPutUrl = "/api/v1/user/";
        public static string JobSiteUrl = "/api/v1/entity/";
        public static string WorkersUrl = "/api/v1/person/?entity_id=";
        public static string AssetsUrl = "/api/v1/asset/?entity_id=";
        public static string AttendanceUrl = "/api/v2/attendance/";
        public static string AttendanceUrlV3 = "/api/v3/attendance/?entity_id=";
        public static string AttendanceUrlV1 = "/api/v1/dashboard/?entity_id=";
        public static string CompanyUrl = "/api/v1/subcontractor/";
        public static string DeviceUrl = "/api/v1/device/";
        public static string TradeURL = "/api/v1/trade/";
        public static string ZoneURL = "/api/v1/zone/?entity_id=";
        public static string CustomFieldURL = "/api/v1/customfield/?tenant_id=";
        public static string EnrollUrl = "/api/v1/person/";
        /// <summary>
        /// Joined as ScanUploadUrl + id + ScanUploadUrlSuffix, the id sits between "unique_id=" and
        /// "&amp;sensor_type=".
        /// </summary>
        public static string ScanUploadUrl = "/app/v1/sensor-event/?unique_id=";
        public static string ScanUploadUrlSuffix = "&sensor_type=handheld_byod";
        public static string BadgingURL = "/api/v1/tag/";
        public static string manualAttendanceURL = "/api/v1/manualentry/";
        public static string BroadcastTxtURL = "/api/v1/broadcast-text/";
        public static string textMeURL = "/api/v1/textme/";
        public static string channelURL = "/api/v1/channel/?entity_id=";
        /// <summary>
        /// A static readonly initializer: App.username is read once, when URLConstants is
        /// initialized, so later changes to it do not reach this field.
        /// </summary>
        public static readonly string ChannelCreate = App.username + "/api/v1/channel/?id=";
        public static string deviceURL = "/api/v1/device/?id=";
        /// <summary>
        /// A verbatim literal with no backslashes, so its value is the same as the plain string.
        /// </summary>
        public static readonly string WhiteListURL = @"/api/v1/sensor/whitelist/?unique_id=";
        public static string WorkerImageURL = "/image?mode=attachment&page=IAC_Thumbnail&name=";
        public static string ImageAttachementURL = "/api/v1/image/?id=";
        public static string ImageAttachmentURLSuffix = "&type=person";
        public static string EulaURL = "/api/v1/eula/";
        public static string TenantURL = "/api/v1/tenant/id=";
        public static string HeartBeatURL = "/app/v2/sensor-event/?unique_id=";
        public static readonly string IncludeDisplayName = "&includeDisplayName=";
        public static readonly string SensorTypeSuffix = "&sensor_type=";
        public static string ChannelId = "&id=";

        /// <summary>
        /// DeltaPvSuffix starts with "&amp;", so it follows the unique id appended to this
        /// fragment.
        /// </summary>
        public static readonly string DifferentialInfoURL = @"/app/v3/sensor/info/?unique_id=";
        public static readonly string DeltaPvSuffix = "&pv=";
        public static readonly string KioskBaseURL = "https://portal.example/_ua/";
    }
}
