/*
 * Wraps an IRestService so screens can fetch and send job site, worker, asset, company, zone,
 * attendance and device data through one object. Most Get methods await the service, then
 * broadcast the result through Xamarin.Forms MessagingCenter under Constants.FetchAPIEvent, and
 * finally return that same result to the caller. Each broadcast carries a DBOEvent holding a DAO
 * name and the fetched object. Attendance, device and differential data are not broadcast; they
 * are written directly through their DAO classes. Refresh, enroll and upload methods mostly return
 * the service's task unchanged and publish nothing.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using pridetro.Models.BadgeHeader;
using System.Collections.Generic;
using System.Linq;

using pridetro.Models.BLE;

using pridetro.Models.UserDetailsHeader;

using pridetro.Models.WorkerHeader;
using System.Runtime.CompilerServices;
using pridetro.Models.CompanyHeader;

namespace pridetro
{
    public class CrewScanAPIManager
    {
        /// <summary>
        /// Set once by the constructor. Every public method goes through it, so the injected
        /// service decides URLs, credentials and cancellation.
        /// </summary>
        IRestService restService;

        public CrewScanAPIManager(IRestService service)
        {
            restService = service;
        }

        public void cancelRefreshToken()
        {
            restService.cancelRefreshTask();
        }

        public async Task<UserDetails> getUserDetails(string userName, string password)
        {
            var response = await restService.GetUserDetails(userName, password);
            // The sender is a fresh DBOEvent and the payload is a second DBOEvent, so subscribers
            // must register for the DBOEvent sender type and the FetchAPIEvent message. They then
            // read DBObjectName to tell kinds of data apart. A null response is broadcast as well.
            MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO(Constants.UserDetailsDAO, response));
            return response;
        }

        public async Task<TenantDetails> getTenantDetails(string tenant_id)
        {
            TenantDetails response = await restService.GetTenantDetails(tenant_id);
            MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO(Constants.TenantDetailsDAO, response));
            return response;
        }

        public async Task<UserDetails> UpdateUserDetails(UserDetailsObject userDetails)
        {
            var response = await restService.UpdateUserDetails(userDetails);
            // Publishes the request object rather than the server's reply, under the same
            // UserDetailsDAO name that getUserDetails uses. Subscribers to that name can therefore
            // receive either a UserDetails or a UserDetailsObject.
            MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO(Constants.UserDetailsDAO, userDetails));
            return response;
        }

        public void updateDeveloperSettings(string baseURL, string deviceID,string baseimageURL)
        {
            restService.updateDeveloperSettings(baseURL, deviceID,baseimageURL);
        }

        public async Task<JobSite> GetJobSiteAsync()
        {
            JobSite jobSite = await restService.GetJobSiteList();
            MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO(Constants.JobsiteDAO, jobSite));
            return jobSite;
        }

        public async Task<List<Worker>> GetWorkersListAsync(string jobsite)
        {
            var response = await restService.GetWorkersList(jobsite);
            // A null response or a null resource list publishes nothing. Tags are published only
            // after workers, so subscribers see WorkerDAO before TagDAO.
            if(response != null && response.resourceList != null)
            {
                MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO(Constants.WorkerDAO, response.resourceList));
                if(response.tagList != null)
                {
                    MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO(Constants.TagDAO, response.tagList));
                }
            }
            // Returns null when the service returned null; otherwise it returns the resource list,
            // which may itself be null.
            return response != null ? response.resourceList : null;
        }

		/// <summary>
		/// Mirrors GetWorkersListAsync but publishes the resource list under AssetDAO. Asset tags
		/// go under the same TagDAO name as worker tags.
		/// </summary>
		public async Task<List<Worker>> GetAssetsListAsync(string jobsite)
		{
			var response = await restService.GetAssetsList(jobsite);
			if (response != null && response.resourceList != null)
			{
				MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO(Constants.AssetDAO, response.resourceList));
				if (response.tagList != null)
				{
					MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO(Constants.TagDAO, response.tagList));
				}
			}
			return response != null ? response.resourceList : null;
		}

		/// <summary>
		/// Unlike GetWorkersListAsync, nothing is published. Callers get the list only as the
		/// return value, or null when the service returns null.
		/// </summary>
		public async Task<List<Worker>> RefreshWorkersListAsync(string jobsite)
        {
            var response = await restService.RefreshWorkersList(jobsite);
            return response?.resourceList;
        }

        /// <summary>
        /// Pairs with cancelRefreshToken; both only ask the rest service to create or cancel its
        /// refresh cancellation token.
        /// </summary>
        public void CreateRefreshToken()
        {
            restService.createRefreshCancellationToken();
        }


		public async Task<List<Worker>> RefreshAssetsListAsync(string jobsite)
		{
			var response = await restService.RefreshAssetsList(jobsite);
			return response?.resourceList;
		}

		public async Task<List<AttendanceDetails>> GetAttendanceAsync(DateTime date)
        {
            var attendanceList = await restService.GetAttendance(date);
            // The write through AttendanceDAO is awaited before the list is returned, so a failed
            // write reaches the caller instead of the list.
            await new AttendanceDAO().addAttendanceList(attendanceList);
            return attendanceList;
        }

        public async Task<bool> GetDeviceAuth()
        {
            DeviceAuthentication deviceAuthentication = await restService.GetDeviceIdPwd();
            if (deviceAuthentication != null)
            {
                // Stores the first entry of m.p in user defaults. If that list is empty, both
                // setters still run and receive null.
                DependencyService.Get<IUserDefaults>().SetDeviceID(deviceAuthentication?.m?.p?.FirstOrDefault()?.device_id);
                DependencyService.Get<IUserDefaults>().SetDeviceType(deviceAuthentication?.m?.p?.FirstOrDefault()?.device_type);
            }
            // Returns true only when the first entry has both a device ID and a type. For example,
            // an entry with device_id set and device_type null stores the ID, stores null for the
            // type and returns false.
            return deviceAuthentication?.m?.p?.FirstOrDefault()?.device_id != null && deviceAuthentication?.m?.p?.FirstOrDefault()?.device_type != null;
        }
        /// <summary>
        /// Passes straight through; unlike GetAttendanceAsync, custom date ranges are neither
        /// broadcast nor stored here.
        /// </summary>
        public Task<List<AttendanceDetails>> GetCustomAttendanceAsync(DateTime startDate, DateTime endDate)
        {
            return restService.GetCustomAttendance(startDate, endDate);
        }

        public Task<StatusResponse> EnrollCompany(CompanyObject companyObject)
        {
            return restService.EnrollCompany(companyObject);
        }

        public Task<string> EnrollTrade(Models.TradeDetails.TradeDetails trade)
        {
            return restService.EnrollTrade(trade);
        }

        public Task<bool> UpdateCompany(CompanyObject companyObject)
        {
            return restService.UpdateCompany(companyObject);
        }

        public async Task<List<CompanyDetails>> GetCompanyList()
        {
            List<CompanyDetails> companyDetails = await restService.GetCompanyList();
            // Publishes the list even when it is null or empty. RefreshCompanyList below returns
            // the service result without publishing.
            MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO(Constants.CompanyDAO, companyDetails));
            return companyDetails;
        }

        public Task<List<CompanyDetails>> RefreshCompanyList()
        {
            return restService.RefreshCompanyList();
        }

        public Task<List<Models.CustomField.CustomFieldObject>> RefreshCustomField(string jobsite)
        {
            return restService.RefreshCustomField(jobsite);
        }

        public Task<Models.ZoneDetails.ZoneDetails> RefreshZoneDetail(string jobsite)
        {
            return restService.RefreshZoneDetail(jobsite);
        }

        public async Task<List<DeviceDetails>> GetDeviceList()
        {
            List<DeviceDetails> deviceList = await restService.GetDeviceList();
            // The device table is written only for a non-empty list; a null or empty result is
            // returned without touching DeviceDAO.
            if (deviceList != null && deviceList.Count > 0)
            {
                await new DeviceDAO().addDeviceList(deviceList);
            }
            return deviceList;
        }

        public async Task<Models.TradeDetails.TradeDetails> GetTradeDetailAsync()
        {
            Models.TradeDetails.TradeDetails tradeDetail = await restService.GetTradeDetails();
            MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO(Constants.TradeDAO, tradeDetail));
            return tradeDetail;
        }

        public async Task<Models.ChannelDetails.ChannelDetails> GetChannelDetailAsync()
        {
            Models.ChannelDetails.ChannelDetails channelDetail = await restService.GetChannelDetails();
            MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO(Constants.ChannelDAO, channelDetail));
            return channelDetail;
        }

        public async Task<Models.WhiteListDetails.WhiteListDetails> GetWhiteListDetailAsync()
        {
            Models.WhiteListDetails.WhiteListDetails whiteListDetail = await restService.GetWhiteListInfo();
            MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO(Constants.WhiteListDAO, whiteListDetail));
            return whiteListDetail;
        }

        public async Task<Models.ZoneDetails.ZoneDetails> GetZoneDetailAsync(string jobsite)
        {
            Models.ZoneDetails.ZoneDetails zonedetail = await restService.GetZoneDetails(jobsite);
            MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO(Constants.ZoneDAO, zonedetail));
            return zonedetail;
        }

        public async Task<List<Models.CustomField.CustomFieldObject>> GetCustomFieldsAsync(string jobsite)
        {
            List<Models.CustomField.CustomFieldObject> customFieldList = await restService.GetCustomFields(jobsite);
            MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO(Constants.CustomFieldDAO, customFieldList));
            return customFieldList;
        }

        public Task<string> EnrollWorker(WorkerObject workerObject)
        {
            return restService.EnrollWorker(workerObject);
        }

        public async Task<TextMeDetailResponseObject> SubmitTextMeWhen(TextMeDetails textMeDetail)
        {
            return await restService.SubmitTextMeWhen(textMeDetail);
        }

     

        public Task<string> UpdateWorker(WorkerObject workerObject)
        {
            return restService.UpdateWorker(workerObject);
        }

        public Task<bool> uploadBLEScans(ScanAttendanceHeader header)
        {
            return restService.uploadBLEScans(header);
        }

        public Task<bool> uploadManualEntryTags(ManualEntryTagObject header)
        {
            return restService.uploadManualEntryTags(header);
        }

        public Task<string> attachImageToWorker(byte[] image, string workerID)
        {
          return  restService.attachImageToWorker(image, workerID);
        }

        public Task<StatusResponse> associateBadge(BadgeHeader header)
        {
            return restService.associateBadge(header);
        }
        
        public Task<byte[]> downloadFile(string filename)
        {
            return restService.getFileInBytes(filename);
        }

        public async Task<string> getImageURL(string filename)
        {
            return await restService.getImageURL(filename);
        }

        public async Task<BroadcastResponseObject> broadcastMessage(BroadcastTextMessage msg)
        {
            return await restService.broadcastMessage(msg);
        }

        public Task<string> GetEulaAcceptedDate()
        {
            return restService.GetEulaAcceptedDate();
        }

        public Task<bool> PostEulaAcceptedDate(EulaObject eulaAcceptedTimeObject)
        {
            return restService.PostEulaAcceptedDate(eulaAcceptedTimeObject);
        }
        public async Task<HeartBeatResponse> UploadHeartBeat(string heartBeatData)
        {
            return await restService.UploadHeartBeat(heartBeatData);
        }

        public async Task<DiffInfoListContainer> GetDifferentialInfo(string deltaValue)
        {
            DiffInfoListContainer differentialInfoList = await restService.GetDifferentialInfo(deltaValue);
            // Stored through DifferentialInfoDAO rather than broadcast like the other fetched
            // data.
            new DifferentialInfoDAO().AddDAOInDB(differentialInfoList);
            return differentialInfoList;
        }

        /// <summary>
        /// Builds the payload event. DBObjectName tells subscribers which DAO the object belongs
        /// to, and DBObject is typed as object, so subscribers must cast it.
        /// </summary>
        private DBOEvent GetDBO(string dboName, object dboObject)
        {
            DBOEvent dbo = new DBOEvent();
            dbo.DBObject = dboObject;
            dbo.DBObjectName = dboName;
            return dbo;
        }

        public async Task RefreshWhiteListInfo()
        {
            var whiteListDetail = await restService.RefreshWhiteListInfo();
            // The lifted comparison is false when the detail or its whiteListValues is null, so
            // only a non-empty refresh is broadcast. It goes out under the literal name
            // DifferentialWhiteListDAO rather than Constants.WhiteListDAO.
            if(whiteListDetail?.whiteListValues?.Count > 0)
            {
                MessagingCenter.Send(new DBOEvent(), Constants.FetchAPIEvent, GetDBO("DifferentialWhiteListDAO", whiteListDetail));
            }
        }

        public async Task<bool> CreateChannel(string CreateChannelData)
        {
            return await restService.CreateChannel(CreateChannelData);
        }
    }
}
