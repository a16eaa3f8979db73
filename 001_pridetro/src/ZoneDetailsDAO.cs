/*
 * Keeps the local zone table in step with zone payloads. AddDAOInDB passes a full payload to
 * addZoneDetails, which replaces the whole table, while UpdateOrInsertObjects and DeleteObjects
 * apply row-level changes from a diff. Every writer except deleteAllZoneDetails logs exceptions
 * instead of throwing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using pridetro.Models.ZoneDetails;
using Xamarin.Forms;

namespace pridetro
{
	public class ZoneDetailsDAO : BaseDAO
	{
		public override void AddDAOInDB(object values)
		{
			if(values.GetType() == typeof(Models.ZoneDetails.ZoneDetails)){
				// The returned Task is not awaited, so this returns before the replacement
				// finishes.
				addZoneDetails((Models.ZoneDetails.ZoneDetails)values);
			}
		}

		/// <summary>
		/// Writes only when doesContainValidZoneList passes. The delete and the insert are separate
		/// calls, so a failed insert leaves the table empty; the insert's second argument runs it
		/// as one transaction.
		/// </summary>
		public async Task addZoneDetails(Models.ZoneDetails.ZoneDetails zoneDetails)
		{
            try{
                List<ZoneDetailObject> zoneDetailList = null;
                if (zoneDetails != null && zoneDetails.doesContainValidZoneList())
                {
                    zoneDetailList = zoneDetails.m.p;
                    await DBHandler.Instance.GetDataBase().DeleteAllAsync<ZoneDetailObject>();
                    await DBHandler.Instance.GetDataBase().InsertAllAsync(zoneDetailList, true);
                }
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

		public async Task<List<ZoneDetailObject>> getZoneDetails()
		{
            return await DBHandler.Instance.GetDataBase().Table<ZoneDetailObject>().ToListAsync();
		}

		public async void deleteAllZoneDetails()
		{
            await DBHandler.Instance.GetDataBase().DeleteAllAsync<ZoneDetailObject>();
		}

		/// <summary>
		/// Applies rows one at a time. A failure stops the loop and is logged, and rows written
		/// before it are kept.
		/// </summary>
		public async void UpdateOrInsertObjects(List<ZoneDetailObject> zoneFromDiffInfo)
		{
            try {
                if (zoneFromDiffInfo != null && zoneFromDiffInfo.Any()) {
                    foreach (var zone in zoneFromDiffInfo)
                    {
                        await DBHandler.Instance.GetDataBase().InsertOrReplaceAsync(zone);
                    }
                }
            }catch(Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
		}

        public async void DeleteObjects(List<ZoneDetailObject> zoneFromDiffInfo)
        {
            try {
                // A null list is skipped and an empty list does nothing; otherwise rows are
                // deleted one at a time, stopping at the first failure.
                if (zoneFromDiffInfo != null) {
                    foreach (var zone in zoneFromDiffInfo)
                    {
                        await DBHandler.Instance.GetDataBase().DeleteAsync(zone);
                    }
                }
                
            }catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }
    }
}
