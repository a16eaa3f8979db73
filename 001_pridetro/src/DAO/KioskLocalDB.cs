/*
 * Mirrors kiosk data fetched from the server into local database tables and answers lookups
 * against them. Full downloads of the whitelist, channels, zones and workers clear their tables
 * and then bulk insert, while the differential whitelist and the heartbeat upsert rows in place.
 * Each list save does nothing when given null or an empty list, so earlier data survives an empty
 * response. Worker master data spreads into three tables linked by worker id: master rows, tag
 * rows and zone rows. Tag events that cannot be sent are queued here as raw JSON, read back
 * together and deleted one at a time.
 */
using System;
using pridetro.Models.Kiosk;
using pridetro.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using System.Net.Http.Headers;
using System.Linq.Expressions;

namespace pridetro.DAO
{
    public class KioskLocalDB
    {

        /// <summary>
        /// Replaces the whole whitelist. The table is cleared only after the list is known to be
        /// non-empty, and then all rows go in with one bulk insert.
        /// </summary>
        public async Task SaveWhiteListData(List<KioskWorkers> workers)
        {
            if (workers != null && workers.Count > 0)
            {
                await DBHandler.Instance.GetDataBase().DeleteAllAsync<KioskWhitelistData>();
                List<KioskWhitelistData> List = new List<KioskWhitelistData>();
                foreach (KioskWorkers workerDetail in workers)
                {
                    // ChannelID concatenates the entries of cl with no separator, so entries 3 and
                    // 12 become "312".
                    List.Add(new KioskWhitelistData { t = workerDetail.t, TagId = workerDetail.d, WorkerName = workerDetail.n, ChannelID = string.Join(string.Empty,workerDetail.cl) });
                }

                await DBHandler.Instance.GetDataBase().InsertAllAsync(List);
            }
        }
        /// <summary>
        /// Applies a differential whitelist by upserting each worker one row at a time. Nothing is
        /// deleted, so workers absent from the list keep their stored rows.
        /// </summary>
        public async Task UpdateWhitelistData(List<KioskWorkers> workers)
        {
            if (workers != null && workers.Count > 0)
            {
                foreach (KioskWorkers workerDetail in workers)
                {
                    KioskWhitelistData workerData = new KioskWhitelistData { t = workerDetail.t, TagId = workerDetail.d, WorkerName = workerDetail.n, ChannelID = string.Join(string.Empty, workerDetail.cl) };
                    await DBHandler.Instance.GetDataBase().InsertOrReplaceAsync(workerData);
                }
            }
        }

        public async Task<KioskWhitelistData> GetKioskWhitelistWorkerData(string tagId)
        {
            if (!String.IsNullOrEmpty(tagId))
            {
                // Lower-casing both sides makes the match case-insensitive, so "AB12" finds a row
                // stored as "ab12".
                return await DBHandler.Instance.GetDataBase().Table<KioskWhitelistData>().Where(x => x.TagId.ToLower().Equals(tagId.ToLower())).FirstOrDefaultAsync();
            }
            return null;
        }

        public async Task<List<KioskWhitelistData>> GetKioskWhitelistWorkers()
        {
           return await DBHandler.Instance.GetDataBase().Table<KioskWhitelistData>().ToListAsync();
        }

        public async Task<KioskWorkerTagData> GetKioskWorkerTagData(string tagID)
        {
            // Matches the tag row's Id case-insensitively by lower-casing both sides, as the
            // whitelist lookup does.
            return await DBHandler.Instance.GetDataBase().Table<KioskWorkerTagData>().Where(x => x.Id.ToLower().Equals(tagID.ToLower())).FirstOrDefaultAsync();
        }

        public async Task<string> GetKioskWorkerImage(string tagId)
        {
            if (!String.IsNullOrEmpty(tagId))
            {
                // Unlike the tag lookups, this match on the worker id is exact and case-sensitive.
                // A missing worker or an empty id yields null.
                KioskMasterWorkerData workerData = await DBHandler.Instance.GetDataBase().Table<KioskMasterWorkerData>().Where(x => x.id.Equals(tagId)).FirstOrDefaultAsync();
                if (workerData != null)
                {
                    return workerData.image;
                }
            }
            return null;
        }

        public async Task SaveHeartbeatData(KioskHeartBeatResponse_P heartbeatdata)
        {
            if (heartbeatdata != null)
            {
                // Copies only the five fields the local heartbeat row keeps. SendHeartBeat later
                // compares the stored infoHash, read back through GetHeartbeatData, with the next
                // response.
                KioskHeartBeatData data = new KioskHeartBeatData { configHash = heartbeatdata.configHash, headCount = heartbeatdata.headCount, headCountTS = heartbeatdata.headCountTS, infoHash = heartbeatdata.infoHash, wlh = heartbeatdata.wlh };
                await DBHandler.Instance.GetDataBase().InsertOrReplaceAsync(data);
            }
        }

        public async Task<KioskHeartBeatData> GetHeartbeatData()
        {
            return await DBHandler.Instance.GetDataBase().Table<KioskHeartBeatData>().FirstOrDefaultAsync();
        }

        public async Task SaveMasterChannelData(List<KioskAllInfoResponseChannel> channels)
        {
            if (channels != null && channels.Count > 0)
            {
                await DBHandler.Instance.GetDataBase().DeleteAllAsync<KioskMasterChannelData>();
                List<KioskMasterChannelData> List = new List<KioskMasterChannelData>();
                foreach (KioskAllInfoResponseChannel channel in channels)
                {
                    // The null-conditional reads turn a null entry in the list into a row whose
                    // fields are all null, instead of throwing.
                    List.Add(new KioskMasterChannelData { channel_id = channel?.channel_id, from_zone = channel?.from_zone, from_zoneid = channel?.from_zoneid, from_zone_description = channel?.from_zone_description, to_zone = channel?.to_zone, to_zoneid = channel?.to_zoneid, to_zone_description = channel?.to_zone_description, type = channel?.type });
                }

                await DBHandler.Instance.GetDataBase().InsertAllAsync(List);
            }
        }

        /// <summary>
        /// Picks channels by three cases. If both zones are empty outside touch-free mode, it
        /// returns every channel. If both zones are given, it returns the zoneOne-to-zoneTwo
        /// channel plus, outside touch-free mode, the reverse one. Any other mix returns null, such
        /// as one empty zone, or both empty in touch-free mode. Example: zones "Z1" and "Z2" with
        /// touch-free off yield up to two rows, Z1 to Z2 and then Z2 to Z1; with it on, only Z1 to
        /// Z2.
        /// </summary>
        public async Task<List<KioskMasterChannelData>> GetZoneChannels(string zoneOne,string zoneTwo,bool isTouchFreeMode)
        {
            if (zoneOne.Equals(string.Empty) && zoneTwo.Equals(string.Empty) && !isTouchFreeMode)
            {
                return await DBHandler.Instance.GetDataBase().Table<KioskMasterChannelData>().ToListAsync();
            }
            else if (!string.IsNullOrEmpty(zoneOne) && !string.IsNullOrEmpty(zoneTwo))
            {
                List<KioskMasterChannelData> ListOfChannels = new List<KioskMasterChannelData>();
                // Only the first matching channel in each direction is taken, and zone ids are
                // compared case-insensitively.
                var channel = await DBHandler.Instance.GetDataBase().Table<KioskMasterChannelData>().Where(x => (x.from_zoneid.ToLower().Equals(zoneOne.ToLower()) && x.to_zoneid.ToLower().Equals(zoneTwo.ToLower()))).FirstOrDefaultAsync();
                if (channel != null)
                    ListOfChannels.Add(channel);
                if (!isTouchFreeMode)
                {
                    channel = await DBHandler.Instance.GetDataBase().Table<KioskMasterChannelData>().Where(x => x.from_zoneid.ToLower().Equals(zoneTwo.ToLower()) && x.to_zoneid.ToLower().Equals(zoneOne.ToLower())).FirstOrDefaultAsync();
                    if (channel != null)
                        ListOfChannels.Add(channel);
                }
                return ListOfChannels;
            }
            return null;
        }

        public async Task<KioskMasterWorkerData> GetKioskMasterWorkerData(string workerID)
        {
            return await DBHandler.Instance.GetDataBase().Table<KioskMasterWorkerData>().Where(x => x.id.Equals(workerID)).FirstOrDefaultAsync();
        }

        public async Task SaveMasterZoneData(List<KioskAllInfoResponseZone> zones)
        {
            if (zones != null && zones.Count > 0)
            {
                await DBHandler.Instance.GetDataBase().DeleteAllAsync<KioskMasterZoneData>();
                List<KioskMasterZoneData> List = new List<KioskMasterZoneData>();
                foreach (KioskAllInfoResponseZone zone in zones)
                {
                    List.Add(new KioskMasterZoneData { auto_exit_destination = zone?.auto_exit_destination, auto_exit_duration = zone?.auto_exit_duration, description = zone?.description, enable_auto_exit = zone?.enable_auto_exit, enable_max_allowed = zone?.enable_max_allowed, imagemap_path = zone?.imagemap_path, name = zone?.name, parent = zone?.parent, rowid = zone?.rowid, status = zone?.status, violations = zone?.violations });
                }

                await DBHandler.Instance.GetDataBase().InsertAllAsync(List);
            }
        }

        /// <summary>
        /// Replaces worker data across three tables. The tag and zone tables are cleared here
        /// because SaveWorkerTagData and SaveWorkerZoneData only insert. Tag and zone rows are
        /// written per worker inside the loop, while master rows are collected and bulk inserted
        /// after it.
        /// </summary>
        public async Task SaveMasterWorkerData(List<KioskAllInfoResponseInnerResources> workers)
        {
            if (workers != null && workers.Count > 0)
            {
                await DBHandler.Instance.GetDataBase().DeleteAllAsync<KioskMasterWorkerData>();
                await DBHandler.Instance.GetDataBase().DeleteAllAsync<KioskWorkerTagData>();
                await DBHandler.Instance.GetDataBase().DeleteAllAsync<KioskWorkerZoneData>();
                List<KioskMasterWorkerData> workerData = new List<KioskMasterWorkerData>();
                foreach (KioskAllInfoResponseInnerResources worker in workers)
                {
                    // A worker with no person produces a master row with null fields, and its tag
                    // and zone saves are skipped because the worker id is empty.
                    workerData.Add(new KioskMasterWorkerData { badge_history = worker?.person?.badge_history, company = worker?.person?.company, company_history = worker?.person?.company_history, dob = worker?.person?.dob, enable_auto_exit = worker?.person?.enable_auto_exit, first_name = worker?.person?.first_name, id = worker?.person?.id, image = worker?.person?.image, is_grouped = worker?.person?.is_grouped, last_name = worker?.person?.last_name, last_seen_timestamps = worker?.person?.last_seen_timestamps, last_update_by = worker?.person?.last_update_by, last_update_date = worker?.person?.last_update_date, mobile_availability = worker?.person?.mobile_availability, rowid = worker?.person?.rowid, title = worker?.person?.title, trade = worker?.person?.trade, validity_end = worker?.person?.validity_end, validity_start = worker?.person?.validity_start, weather_availability = worker?.person?.weather_availability, work_title = worker?.person?.work_title, zones_allowed = worker?.person?.zones_allowed });
                    await SaveWorkerTagData(worker?.person?.id, worker?.person?.tags);
                    await SaveWorkerZoneData(worker?.person?.id, worker?.zones);
                }
                await DBHandler.Instance.GetDataBase().InsertAllAsync(workerData);
            }
        }

        /// <summary>
        /// Inserts one row per tag, linked by workerId, without removing existing rows;
        /// SaveMasterWorkerData clears this table before calling it.
        /// </summary>
        public async Task SaveWorkerTagData(string workerId, List<KioskAllInfoResponsePersonTag> tags)
        {
            if ((!String.IsNullOrEmpty(workerId)) && (tags != null && tags.Count > 0))
            {
                List<KioskWorkerTagData> List = new List<KioskWorkerTagData>();
                foreach (KioskAllInfoResponsePersonTag tag in tags)
                {
                    List.Add(new KioskWorkerTagData { WorkerId = workerId, active_status = tag.active_status, Id = tag?.id, type = tag?.type, validity_start = tag.validity_start });
                }
                await DBHandler.Instance.GetDataBase().InsertAllAsync(List);
            }
        }

        /// <summary>
        /// Follows the same pattern as SaveWorkerTagData for a worker's zone access rows. It is
        /// skipped when the id is empty or the list is null or empty.
        /// </summary>
        public async Task SaveWorkerZoneData(string workerId, List<KioskAllInfoResponsePersonZone> workerZones)
        {
            if (!String.IsNullOrEmpty(workerId) && (workerZones != null && workerZones.Count > 0))
            {
                List<KioskWorkerZoneData> List = new List<KioskWorkerZoneData>();
                foreach (KioskAllInfoResponsePersonZone zone in workerZones)
                {
                    List.Add(new KioskWorkerZoneData { WorkerId = workerId, Id = zone?.id, access = zone?.access, start_date = zone.start_date });
                }
                await DBHandler.Instance.GetDataBase().InsertAllAsync(List);
            }
        }

        /// <summary>
        /// Queues a tag event as its raw JSON so it can be sent later; empty input is ignored.
        /// </summary>
        public async Task SaveTagDataOffline(string inputJson)
        {
            if (!string.IsNullOrEmpty(inputJson))
            {
                KisokTagSubmitOfflineData kisokTagSubmitData = new KisokTagSubmitOfflineData { JsonData = inputJson };
                await DBHandler.Instance.GetDataBase().InsertOrReplaceAsync(kisokTagSubmitData);
            }
            
        }

        public async Task<List<KisokTagSubmitOfflineData>> GetOfflineTagData()
        {
            return await DBHandler.Instance.GetDataBase().Table<KisokTagSubmitOfflineData>().ToListAsync();
        }

        /// <summary>
        /// Removes a single queued entry, so the queue can be drained one event at a time; null is
        /// ignored.
        /// </summary>
        public async Task DeleteOfflineTagData(KisokTagSubmitOfflineData tagData)
        {
            if (tagData != null)
            {
                await DBHandler.Instance.GetDataBase().DeleteAsync(tagData);
            }
        }
    }
}
