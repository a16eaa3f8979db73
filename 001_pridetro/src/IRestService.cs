/*
 * Async client contract for the app's backend: user login and update, tenant and job-site data,
 * workers, assets, companies, trades, channels, zones, white lists, custom fields, attendance,
 * enrollment and uploads. Many reads come as Get and Refresh pairs with matching return types,
 * such as GetWorkersList and RefreshWorkersList or GetWhiteListInfo and RefreshWhiteListInfo.
 * Results come back as typed models, bool success flags, or raw strings and bytes.
 */
using pridetro.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace pridetro
{
    public interface IRestService
    {
        void cancelRefreshTask();
        Task<UserDetails> GetUserDetails(string username, string password);
        Task<UserDetails> UpdateUserDetails(Models.UserDetailsHeader.UserDetailsObject userDetails);
        Task<TenantDetails> GetTenantDetails(string tenant_id);
        Task<JobSite> GetJobSiteList();
        Task<ResourcesWithTagDetails> GetWorkersList(string jobsite);
        Task<List<AttendanceDetails>> GetAttendance(DateTime date);
        Task<List<AttendanceDetails>> GetCustomAttendance(DateTime startDate, DateTime endDate);
        Task<StatusResponse> EnrollCompany(Models.CompanyHeader.CompanyObject company);
        /// <summary>
        /// Neither this method nor cancelRefreshTask takes or returns a token, and no Refresh
        /// method accepts one.
        /// </summary>
        void createRefreshCancellationToken();
        Task<ResourcesWithTagDetails> RefreshWorkersList(string jobsite);
        Task<ResourcesWithTagDetails> RefreshAssetsList(String jobsite);
        Task<List<CompanyDetails>> RefreshCompanyList();
        Task<string> EnrollTrade(Models.TradeDetails.TradeDetails trade);
        Task<bool> UpdateCompany(Models.CompanyHeader.CompanyObject company);
        Task<List<CompanyDetails>> GetCompanyList();
        Task<List<DeviceDetails>> GetDeviceList();
        Task<Models.TradeDetails.TradeDetails> GetTradeDetails();
        Task<Models.ChannelDetails.ChannelDetails> GetChannelDetails();
        Task<Models.WhiteListDetails.WhiteListDetails> GetWhiteListInfo();
        Task<Models.WhiteListDetails.WhiteListDetails> RefreshWhiteListInfo();
        Task<Models.ZoneDetails.ZoneDetails> GetZoneDetails(string jobsite);
        /// <summary>
        /// Takes the base address, device id and image base address as plain strings and returns
        /// nothing.
        /// </summary>
        void updateDeveloperSettings(string baseURL, string deviceID, string baseimageURL);
        Task<string> EnrollWorker(Models.WorkerHeader.WorkerObject worker);
        Task<string> UpdateWorker(Models.WorkerHeader.WorkerObject worker);
        Task<TextMeDetailResponseObject> SubmitTextMeWhen(TextMeDetails textMeDetails);
        /// <summary>
        /// These uploads report only a bool, so callers learn whether the upload succeeded but get
        /// no server details.
        /// </summary>
        Task<bool> uploadBLEScans(Models.BLE.ScanAttendanceHeader header);
        Task<bool> uploadManualEntryTags(ManualEntryTagObject header);
        Task<string> attachImageToWorker(byte[] image, string workerID);
        Task<StatusResponse> associateBadge(Models.BadgeHeader.BadgeHeader header);
        Task<ResourcesWithTagDetails> GetAssetsList(string jobsite);
        Task<List<Models.CustomField.CustomFieldObject>> GetCustomFields(string jobsite);
        Task<byte[]> getFileInBytes(string url);
        Task<string> getImageURL(string imageName);
        Task<BroadcastResponseObject> broadcastMessage(BroadcastTextMessage msg);
        Task<string> GetEulaAcceptedDate();
        Task<bool> PostEulaAcceptedDate(EulaObject eulaObject);
        Task<List<Models.CustomField.CustomFieldObject>> RefreshCustomField(string jobsite);
        Task<Models.ZoneDetails.ZoneDetails> RefreshZoneDetail(string jobsite);
        /// <summary>
        /// Heart-beat data, the delta value below and the channel data for CreateChannel are passed
        /// as plain strings rather than model objects.
        /// </summary>
        Task<HeartBeatResponse> UploadHeartBeat(string heartBeatData);
        Task<DiffInfoListContainer> GetDifferentialInfo(string deltaValue);
        Task<DeviceAuthentication> GetDeviceIdPwd();
        Task<bool> CreateChannel(string CreateChannelData);
    }
}
