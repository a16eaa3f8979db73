/*
 * Coordinates the app's server calls with the local database: most methods ask App.CrewScanManager
 * for data, then save or update the result through a DAO and return it to the caller. One lazily
 * created instance, reached through getInstance, holds the API tracker, the database event
 * listener and the heartbeat timer. The heartbeat timer periodically sends a device heartbeat and,
 * when the server's info or whitelist hash differs from the stored one, fetches diffs or refreshes
 * the whitelist. Because nearly every method goes through App.CrewScanManager, they need it set;
 * logout clears it along with the database and stored login flags.
 */
using System;
using System.Collections.Generic;
using pridetro.Models.BLE;
using pridetro.Models.ChannelDetails;
using pridetro.Models.CompanyHeader;
using pridetro.Models.CustomField;
using pridetro.Models.TradeDetails;
using pridetro.Models.ZoneDetails;
using pridetro.Models.WorkerHeader;
using pridetro.Models.BadgeHeader;
using System.Threading.Tasks;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using pridetro.HeartBeat;


namespace pridetro
{
    public class CrewScanController
    {
        /// <summary>
        /// Single shared instance, created on the first getInstance call and kept across logout.
        /// </summary>
        static CrewScanController crewScanController;
        /// <summary>
        /// Raised to cancel an in-progress worker refresh; the constructor wires it to the
        /// manager's refresh token.
        /// </summary>
        public System.EventHandler cancelRefreshTask { get; set; }

        APITracker apiTracker;
        public event EventHandler<string> FetchingAPIEvent;
        /// <summary>
        /// Created on the first StartHeartBeatTimer call and reused afterwards; logout only stops
        /// it.
        /// </summary>
        HeartBeatTimer heartBeatTimer;
        private DBEventListener dbEventListener;
        public EventHandler EulaCancelledEvent;

        public void StartHeartBeatTimer()
        {
            if (this.heartBeatTimer == null)
            {
                // Intervals handed to the timer, doubling from one to sixteen minutes.
                TimeSpan[] givenTimeline = new[]
                {
                    TimeSpan.FromMinutes(1),
                    TimeSpan.FromMinutes(2),
                    TimeSpan.FromMinutes(4),
                    TimeSpan.FromMinutes(8),
                    TimeSpan.FromMinutes(16),
                };
                Action heartBeatAction = async () => SendHeartBeatMsg();
                this.heartBeatTimer = new HeartBeatTimer(givenTimeline, heartBeatAction);
            }
            // Calling Start only when the timer is not running keeps repeated calls from starting
            // it twice.
            if (this.heartBeatTimer != null && !this.heartBeatTimer.isRunning)
            {
                this.heartBeatTimer.Start();
            }
        }

        public void StopHeartBeatTimer()
        {
            if (this.heartBeatTimer != null && this.heartBeatTimer.isRunning)
            {
                this.heartBeatTimer.Stop();
            }
        }

        private CrewScanController()
        {
            // The handler reads App.CrewScanManager when it is raised, not when it is subscribed,
            // so it uses whichever manager is current at that moment.
            cancelRefreshTask += (sender, e) =>
            {
                App.CrewScanManager.cancelRefreshToken();
            };
            this.apiTracker = new APITracker();
            dbEventListener = new DBEventListener();
        }

        /// <summary>
        /// Returns the tracker created in the constructor; RefreshAllAPI runs it.
        /// </summary>
        public APITracker GetAPITracker()
        {
            return apiTracker;
        }

        /// <summary>
        /// Creates the instance on the first call; later calls return the same object.
        /// </summary>
        public static CrewScanController getInstance()
        {
            if (crewScanController == null)
            {
                crewScanController = new CrewScanController();
            }
            return crewScanController;
        }

        public async Task<bool> login(String username, String password)
        {
            bool isSucessfull = false;
            // A null result means login failed; nothing is stored and false is returned.
            UserDetails userDetails = await App.CrewScanManager.getUserDetails(username, password);
            if (userDetails != null)
            {
                new UserDetailsDAO().addUserDetail(userDetails);
                isSucessfull = true;

                try
                {
                    // The role name from Constants.RoleIdMapping has all whitespace removed before
                    // parsing, so a name like 'Site Manager' matches a Role member named
                    // SiteManager. An unmapped role_id is ignored, leaving App.Role as it was
                    // while login still returns true; a name with no matching Role member throws
                    // from Enum.Parse and is not caught here.
                    App.Role = (Role)Enum.Parse(typeof(Role),
                        Regex.Replace(Constants.RoleIdMapping[userDetails.role_id], "\\s+", ""));
                }
                catch (System.Collections.Generic.KeyNotFoundException e) { }
            }

            return isSucessfull;
        }

        public async Task<bool> FetchTenantDetails()
        {
            bool isSuccess = false;
            try
            {
                // Succeeds only when a stored user with a tenant id exists and the manager returns
                // tenant details; any exception gives false.
                UserDetails userDetail = await new UserDetailsDAO().getUserDetail();
                //if user detail is not  null, then only proceed
                if (userDetail != null && userDetail.tenant_id != null)
                {
                    if (await App.CrewScanManager.getTenantDetails(userDetail.tenant_id) != null)
                    {
                        isSuccess = true;
                    }
                }
            }
            catch (Exception e)
            {
            }
            return isSuccess;

        }

        /// <summary>
        /// Order matters: the timer stops and stored state is cleared before App.CrewScanManager is
        /// set to null, after which the methods here that use the manager fail until a new one is
        /// assigned.
        /// </summary>
        public async void logout()
        {
            DataManager.getDataManager().ResetSequenceIndicator();
            StopHeartBeatTimer();
            DataManager.getDataManager().currentJobSiteDetail = null;
            DependencyService.Get<IUserDefaults>().setLoggedIn(false);
            DependencyService.Get<IUserDefaults>().setJobsiteSelection(false);
            DependencyService.Get<IUserDefaults>().setJobSiteDetails(Constants.emptyString, Constants.emptyString, Constants.emptyString, Constants.emptyString, Constants.emptyString);
            DBHandler.Instance.ClearDatabase();
            App.CrewScanManager = null;
            App.ApplicationInstance.showDefaultPage();
        }

        public async Task<string> UpdateUserDetails(UserDetails userDetails)
        {
            // The server response is not used; the returned value is the id already on
            // userDetails, and the local row is updated only when that id is set.
            Models.UserDetailsHeader.UserDetailsObject userDetailsObj = new Models.UserDetailsHeader.UserDetailsObject(userDetails);
            var response = await App.CrewScanManager.UpdateUserDetails(userDetailsObj);
            var userDetailId = userDetails?.id;
            //so make sure to set id before calling this method if needs to be updated in database as well
            if (userDetailId != null)
            {
                new UserDetailsDAO().updateUserDetail(userDetails);
            }

            return userDetailId;
        }

        public async Task<JobSite> getJobSite()
        {
            var jobsite = await App.CrewScanManager.GetJobSiteAsync();

            if (jobsite != null)
            {
                // An invalid job list is returned to the caller but not saved locally.
                if (jobsite.doesContainValidJobList())
                {
                    await new JobsiteDetailsDAO().addJobSiteDetails(jobsite);
                }
            }

            return jobsite;
        }

        /// <summary>
        /// True means the server returned a list, even an empty one, and a null list gives false.
        /// For example, 0 records sets attendance to 0, and 0 &gt; -1 is true.
        /// </summary>
        public async Task<bool> getCustomAttendance(DateTime startdate, DateTime endDate)
        {
            int attendance = -1;

            var attendanceDetails = await App.CrewScanManager.GetCustomAttendanceAsync(startdate, endDate);
            if (attendanceDetails != null)
            {
                attendance = attendanceDetails.Count;
            }
            return attendance > -1 ? true : false;
        }

        public async Task<bool> getAttendance(DateTime dateTime, bool timerupdate = false)
        {
            int attendance = -1;
            var attendanceDetails = await App.CrewScanManager.GetAttendanceAsync(dateTime);
            if (attendanceDetails != null)
            {
                attendance = attendanceDetails.Count;
                // The attendanceUpdated message is sent only for timer-driven refreshes; the
                // stored date and refresh time are updated on every successful fetch.
                if (timerupdate)
                {
                    MessagingCenter.Send(this, "attendanceUpdated");
                }
                DependencyService.Get<IUserDefaults>().setAttendanceObtainedDate(dateTime);
                DependencyService.Get<IUserDefaults>().setLastRefreshedTime(DateTime.Now);
            }
            return attendance > -1 ? true : false;
        }

        public async Task<StatusResponse> enrollCompany(CompanyDetails company)
        {
            CompanyObject companyObj = new CompanyObject(company);
            var response = await App.CrewScanManager.EnrollCompany(companyObj);
            // The server-assigned id is copied onto the company before it is saved, so the local
            // row carries the same id.
            if (response?.id != null)
            {
                company.id = response.id;
                await new CompanyDAO().addCompany(company);
            }
            return response;
        }

        public async Task<string> enrollTrade(TradeDetailObject trade)
        {
            pridetro.Models.TradeDetails.TradeDetails tradeObj = new pridetro.Models.TradeDetails.TradeDetails(trade);
            var response = await App.CrewScanManager.EnrollTrade(tradeObj);
            // A non-null response is the new trade id, which is set on the trade before it is
            // stored locally.
            if (response != null)
            {
                trade.id = response;
                new TradeDAO().addTrade(trade);
            }
            return response;
        }


        public async Task<bool> updateCompany(CompanyDetails company)
        {
            CompanyObject companyObj = new CompanyObject(company);
            bool response = await App.CrewScanManager.UpdateCompany(companyObj);
            // Local data changes only after the server accepts the update.
            if (response)
            {
                await new CompanyDAO().updateCompany(company);
            }
            return response;
        }

        public async Task<List<CompanyDetails>> getCompanyList()
        {
            var companyList = await App.CrewScanManager.GetCompanyList();
            if (companyList != null)
            {
                // These writes are started without awaiting, so the list is returned while storage
                // and name assignment may still be running.
                new CompanyDAO().addCompanyList(companyList);

                //assign company name to worker
                AssignCompanyToWorker(companyList);
            }
            return companyList;
        }

        public async Task<List<DeviceDetails>> getDeviceList()
        {
            List<DeviceDetails> deviceDetails = await App.CrewScanManager.GetDeviceList();
            if (deviceDetails != null)
            {
                // The refresh time is recorded only when a list came back.
                DependencyService.Get<IUserDefaults>().setDeviceListLastRefreshedTime(DateTime.Now);
            }
            return deviceDetails;
        }

        public async Task<bool> GetDeviceAuth()
        {
            return await App.CrewScanManager.GetDeviceAuth();
        }
        /// <summary>
        /// Copies each company's name onto workers whose company or owner field holds that company
        /// id, then writes back every worker, matched or not. Companies are processed in list
        /// order, so a worker whose company is A and whose owner is B, with B listed after A, ends
        /// up named after B.
        /// </summary>
        private async Task AssignCompanyToWorker(List<CompanyDetails> allCompanies)
        {
            List<Worker> allworkers = await new WorkerDAO().getAllWorkers();
            foreach (CompanyDetails companydetails in allCompanies)
            {
                // The list from ToList is discarded; it only forces the Select to run so the names
                // are set.
                allworkers.Where(x => x.company == companydetails.id
                || x.owner == companydetails.id).Select(x =>
                {
                    x.company_name = companydetails.name; return x;
                }).ToList();
            }
            await new WorkerDAO().updateWorkers(allworkers);
        }

        public async Task<List<TradeDetailObject>> getTradeDetails()
        {
            var tradeDetails = await App.CrewScanManager.GetTradeDetailAsync();
            if (tradeDetails != null)
            {
                if (tradeDetails.doesContainValidTradeList())
                {
                    new TradeDAO().addTradeDetails(tradeDetails);
                }
            }
            // Returns the inner list, or null when the response or any level of it is null.
            return tradeDetails?.m?.p;
        }

        public async Task<List<ZoneDetailObject>> getZoneList()
        {
            // Needs a selected job site; with currentJobSiteDetail null this line throws.
            String jobsiteCode = DataManager.getDataManager().currentJobSiteDetail.code;
            var zoneList = await App.CrewScanManager.GetZoneDetailAsync(jobsiteCode);

            if (zoneList != null)
            {
                if (zoneList.doesContainValidZoneList())
                {
                    new ZoneDetailsDAO().addZoneDetails(zoneList);
                }
            }

            return zoneList?.m?.p;
        }

        public async Task<List<CustomFieldObject>> getCustomFields()
        {
            List<CustomFieldObject> customFieldObjs = null;
            String jobsiteCode = DataManager.getDataManager().currentJobSiteDetail.code;
            customFieldObjs = await App.CrewScanManager.GetCustomFieldsAsync(jobsiteCode);

            // An empty list is returned but not stored.
            if (customFieldObjs != null)
            {
                if (customFieldObjs.Count > 0)
                {
                    new CustomFieldDAO().addCustomFieldDetails(customFieldObjs);
                }
            }

            return customFieldObjs;
        }

        public async Task<bool> refreshWorkers()
        {
            bool isSuccessful = false;
            // Runs the whole refresh on a thread pool thread. The five fetches happen in sequence
            // and any null result stops the chain, so nothing is saved unless workers, assets,
            // companies, custom fields and zones all arrived.
            await Task.Run(async () =>
            {
                // A fresh token is created before the fetches so that cancelRefreshTask can cancel
                // this run.
                App.CrewScanManager.CreateRefreshToken();
                var workers = await App.CrewScanManager.RefreshWorkersListAsync(DataManager.getDataManager().currentJobSiteDetail.code);
                if (workers != null)
                {
                    var assets = await App.CrewScanManager.RefreshAssetsListAsync(DataManager.getDataManager().currentJobSiteDetail.code);
                    if (assets != null)
                    {
                        var companyList = await App.CrewScanManager.RefreshCompanyList();
                        if (companyList != null)
                        {
                            var customFields = await App.CrewScanManager.RefreshCustomField(DataManager.getDataManager().currentJobSiteDetail.code);
                            if (customFields != null)
                            {
                                var ZoneList = await App.CrewScanManager.RefreshZoneDetail(DataManager.getDataManager().currentJobSiteDetail.code);
                                if (ZoneList != null)
                                {
                                    //To ensure Zone is inserted after only custom field.
                                    await new WorkerDAO().updateWorkers(workers);
                                    // Saving happens only after every fetch succeeded, in this
                                    // order: workers, assets, companies, company names on workers,
                                    // custom fields, then zones.
                                    await new AssetDAO().addAssets(assets);
                                    await new CompanyDAO().addCompanyList(companyList);
                                    await AssignCompanyToWorker(companyList);
                                    await new CustomFieldDAO().addCustomFieldDetails(customFields);
                                    // An empty zone list is not written, so the stored zones are
                                    // kept.
                                    if (ZoneList.m != null && ZoneList.m.p != null && ZoneList.m.p.Count > 0)
                                    {
                                        await new ZoneDetailsDAO().addZoneDetails(ZoneList);
                                    }
                                    // Success is reported only after all writes have finished; the
                                    // captured flag is read after Task.Run completes.
                                    isSuccessful = true;
                                    DependencyService.Get<IUserDefaults>().setWorkerListLastRefreshedTime(DateTime.Now);
                                }
                            }
                        }
                    }
                }
            });
            return isSuccessful;
        }


        public async Task<TextMeDetailResponseObject> submitTextMeWhen(TextMeDetails textmeDetail)
        {
            return await App.CrewScanManager.SubmitTextMeWhen(textmeDetail);
        }

        public async Task<string> enrollWorker(Worker worker, Dictionary<string, string> customFieldsDict,
            List<ZoneAccess> zoneList, bool ifTagChanged, bool ifCustomFieldPageVisited)
        {
            // A worker arriving with tags is always sent as having changed tags, whatever the
            // caller passed.
            if (!string.IsNullOrEmpty(worker.tags))
            {
                ifTagChanged = true;
            }
            // The cast applies to TotalMilliseconds before the division, giving whole seconds
            // since Constants.epoch: 5432.9 ms becomes 5432, then 5 seconds.
            Int64 longTimeStamp = (Int64)(System.DateTime.UtcNow - Constants.epoch).TotalMilliseconds / 1000;
            worker.validity_start = longTimeStamp.ToString();
            WorkerObject workerObj = new WorkerObject(worker, customFieldsDict, zoneList, ifTagChanged, ifCustomFieldPageVisited);
            //Added to ensure workerObj.m.p has some value before sending the values to Server
            do
            {
                // Waits at least one second, then checks every second until the WorkerObject has
                // filled m.p; the enrolment is not sent before that.
                await System.Threading.Tasks.Task.Delay(1000);

            } while (workerObj.m.p == null);

            var workerID = await App.CrewScanManager.EnrollWorker(workerObj);

            if (workerID != null)
            {
                worker.id = workerID;
                // Builds the display name from the title (if non-empty), first name (if non-null),
                // middle name (if non-empty) and last name (if non-null), each followed by a
                // space. A first name 'A' and last name 'B' with no title or middle name give 'A B
                // ' with a trailing space.
                String full_name = Constants.emptyString;

                if (worker.title != null && worker.title.Length > 0)
                {
                    full_name = worker.title + Constants.space;
                }
                if (worker.first_name != null)
                {
                    full_name = full_name + worker.first_name + Constants.space;
                }
                if (worker.middle_name != null && worker.middle_name.Length > 0)
                {
                    full_name = full_name + worker.middle_name + Constants.space;
                }
                if (worker.last_name != null)
                {
                    full_name = full_name + worker.last_name + Constants.space;
                }
                worker.full_name = full_name;
                worker.company_name = await new CompanyDAO().getCompanyNameByID(worker.company);
                // Custom fields and zones are taken from the first entry of the object actually
                // sent, with the field values wrapped in braces before being passed to
                // SerializeCustomFieldsForWorker.
                worker.customFields = Worker.SerializeCustomFieldsForWorker("{" + workerObj.m.p[0].customfieldVal + "}");
                worker.zones = workerObj.m.p[0].zones_allowed;
                new WorkerDAO().addWorker(worker);
            }
            return workerID;
        }

        public async Task<string> updateWorker(Worker worker, Dictionary<string, string> customFieldsDict,
            List<ZoneAccess> zoneList, bool ifTagChanged, bool ifCustomFieldPageVisited)
        {
            // Auto exit is always enabled on update before the request object is built.
            worker.enable_auto_exit = "1";
            WorkerObject workerObj = new WorkerObject(worker, customFieldsDict, zoneList, ifTagChanged, ifCustomFieldPageVisited);
            //Added to ensure workerObj.m.p has some value before sending the values to Server
            do
            {
                // Same wait as enrollWorker: at least one second, then every second until m.p is
                // filled.
                await System.Threading.Tasks.Task.Delay(1000);

            } while (workerObj.m.p == null);
            var workerID = await App.CrewScanManager.UpdateWorker(workerObj);

            if (workerID != null)
            {
                worker.id = workerID;
                String full_name = Constants.emptyString;

                if (worker.title != null && worker.title.Length > 0)
                {
                    full_name = worker.title + Constants.space;
                }
                if (worker.first_name != null)
                {
                    full_name = full_name + worker.first_name + Constants.space;
                }
                if (worker.middle_name != null && worker.middle_name.Length > 0)
                {
                    full_name = full_name + worker.middle_name + Constants.space;
                }
                if (worker.last_name != null)
                {
                    full_name = full_name + worker.last_name + Constants.space;
                }
                worker.full_name = full_name;
                worker.company_name = await new CompanyDAO().getCompanyNameByID(worker.company);
                // Stored custom fields change only when the custom field page was visited;
                // otherwise the existing local values stay.
                if (ifCustomFieldPageVisited)
                {
                    worker.customFields = Worker.SerializeCustomFieldsForWorker("{" + workerObj.m.p[0].customfieldVal + "}");
                }
                // A zones_allowed equal to Constants.nullString leaves the stored zones unchanged.
                if (workerObj.m.p[0].zones_allowed != Constants.nullString)
                {
                    worker.zones = workerObj.m.p[0].zones_allowed;
                }
                new WorkerDAO().updateWorker(worker);
            }
            return workerID;
        }

        public async Task<bool> uploadBLEScans(ScanAttendanceHeader header)
        {
            return await App.CrewScanManager.uploadBLEScans(header);
        }

        public async Task SendInitDeviceHeartBeat()
        {
            // The response, which is null when no payload was built, is passed to
            // SetWhiteListInfoHashValues unchanged.
            HeartBeatResponse responseObject = await this.SendHeartBeatToServer();
            HeartBeatResponse.SetWhiteListInfoHashValues(responseObject);
        }

        private async Task<HeartBeatResponse> SendHeartBeatToServer()
        {
            HeartBeatResponse responseObject = null;
            HeartBeatObject heartBeatObject = new HeartBeatObject();
            String payload = heartBeatObject.ConstructHeartBeat();
            // A null payload skips the upload and returns null.
            if (payload != null)
            {
                responseObject = await App.CrewScanManager.UploadHeartBeat(payload);
            }

            return responseObject;
        }
        private async Task SendHeartBeatMsg()
        {
            try
            {
                bool hasInfoStatusChanged = false;
                bool hasWhitelistStatusChanged = false;
                HeartBeatResponse responseObject = await SendHeartBeatToServer();

                // A missing response counts as no change.
                if (responseObject != null && DependencyService.Get<IUserDefaults>().GetInfoHash() != responseObject?.infoHash)
                {
                    hasInfoStatusChanged = true;
                }
                if (hasInfoStatusChanged)
                {
                    // The diff is requested with the hash stored before this beat. The new hash is
                    // saved only if that request succeeds, so a failed fetch is retried with the
                    // same old hash on the next beat.
                    if (await GetDifferentialInfo(DependencyService.Get<IUserDefaults>().GetInfoHash().ToString()))
                    {
                        //Saving the latest "infohash" in the local shared preferences value, only when the diff api fetching is successfull 
                        DependencyService.Get<IUserDefaults>().SetInfoHash(responseObject.infoHash);
                        DependencyService.Get<IUserDefaults>().SetDiffInfoHashValueLastUpdatedTime(DateTime.Now);
                    }
                }
                //Given below condition to avoid nullpointer exception
                if (!string.IsNullOrEmpty(responseObject?.wlh))
                {
                    // A non-empty whitelist hash that differs from the stored one triggers a
                    // whitelist refresh; this method does not store the new hash itself.
                    if (!DependencyService.Get<IUserDefaults>().GetWhiteListHash().Equals(responseObject?.wlh))
                    {
                        await RefreshWhiteListDetails();
                        hasWhitelistStatusChanged = true;
                        DependencyService.Get<IUserDefaults>().SetWhiteListHashValueLastUpdatedTime(DateTime.Now);
                    }
                }
                // Reached only when no exception was thrown; the next beat is scheduled before
                // listeners are notified.
                this.heartBeatTimer.ScheduleNext();
                if (hasWhitelistStatusChanged || hasInfoStatusChanged)
                {
                    // Listeners get one message whether the info diff, the whitelist or both
                    // changed.
                    MessagingCenter.Send(this, Constants.DiffUpdationStatus);
                }
            }
            catch (HeartBeatException hbe)
            {
                // Only HeartBeatException is caught, and IncreaseTimeExponentially is called
                // instead of ScheduleNext. Other exceptions propagate to the caller.
                this.heartBeatTimer.IncreaseTimeExponentially();
            }
        }

        public async Task FetchUpdates()
        {
            // The timer is stopped while the lists are fetched and one heartbeat is sent, then
            // started again; the results of these fetches are not used here.
            StopHeartBeatTimer();
            await App.CrewScanManager.GetCompanyList();
            await App.CrewScanManager.GetChannelDetailAsync();
            await App.CrewScanManager.GetDeviceList();
            await App.CrewScanManager.GetTradeDetailAsync();
            await SendHeartBeatMsg();
            StartHeartBeatTimer();
        }

        public async Task<bool> uploadManualEntryTags(ManualEntryTagObject header)
        {
            return await App.CrewScanManager.uploadManualEntryTags(header);
        }

        public async Task<string> attachImageToWorker(byte[] image, String workerID)
        {
            var imageID = await App.CrewScanManager.attachImageToWorker(image, workerID);

            if (!string.IsNullOrEmpty(imageID))
            {
                // The image id is stored locally only when the upload returned one and the worker
                // exists in the database.
                Worker worker = await (new WorkerDAO()).getWorkerByID(workerID);

                if (worker != null)
                {
                    worker.image = imageID;

                    (new WorkerDAO()).updateWorker(worker);
                }
            }

            return imageID;
        }

        public async Task<StatusResponse> associateBadge(BadgeHeader header)
        {
            String workerID = null;
            if (header != null)
            {
                // The worker id comes from the first badge entry; a null header leaves it null,
                // which skips the local update.
                workerID = header.m.p.ElementAt(0).object_id;
            }
            var response = await App.CrewScanManager.associateBadge(header);

            var tagID = response?.id;

            if (!string.IsNullOrEmpty(tagID) && !string.IsNullOrEmpty(workerID))
            {
                Worker worker = await (new WorkerDAO()).getWorkerByID(workerID);
                if (worker != null)
                {
                    // Tags are kept as one comma-separated string: null or empty becomes 'T2', and
                    // 'T1' becomes 'T1,T2'.
                    if (worker.tags == null || worker.tags.Equals(string.Empty))
                    {
                        worker.tags = tagID;
                    }
                    else
                    {
                        worker.tags = worker.tags + "," + tagID;
                    }
                }

                (new WorkerDAO()).updateWorker(worker);
            }

            return response;

        }

        public async Task RefreshWhiteListDetails()
        {
            await App.CrewScanManager.RefreshWhiteListInfo();
        }

        public async Task<bool> downloadPDF(String filename)
        {
            bool isSuccessful = false;
            byte[] file = await App.CrewScanManager.downloadFile(filename);

            // A null download saves nothing and returns false.
            if (file != null)
            {
                DependencyService.Get<IDocumentHelper>().saveAsPdfFile(filename, file);
                isSuccessful = true;
            }
            return isSuccessful;
        }

        public async Task<string> getImageURL(String fileName)
        {
            return await App.CrewScanManager.getImageURL(fileName);
        }

        public async Task<BroadcastResponseObject> broadcastMessage(BroadcastTextMessage msg)
        {
            return await App.CrewScanManager.broadcastMessage(msg);
        }

        public async Task<string> FetchEulaAcceptedDate()
        {
            return await App.CrewScanManager.GetEulaAcceptedDate();
        }

        public async Task<bool> PostEulaAcceptedDate(EulaObject eulaAcceptedTimeObject)
        {
            return await App.CrewScanManager.PostEulaAcceptedDate(eulaAcceptedTimeObject);
        }

        public async Task RefreshAllAPI()
        {
            // The sequence indicator is set before the tracker runs.
            DataManager.getDataManager().setInitialSequenceIndicator(true);
            await CrewScanController.getInstance().GetAPITracker().Execute();
        }

        public async Task<bool> GetDifferentialInfo(String deltaValue)
        {
            DiffInfoListContainer response = await App.CrewScanManager.GetDifferentialInfo(deltaValue);
            // True whenever the manager returned a response, regardless of its contents.
            return response != null ? true : false;
        }
    }
}
