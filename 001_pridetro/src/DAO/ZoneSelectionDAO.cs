/*
 * Stores the current zone selection in SQLite, removing earlier rows on each update and reading
 * all rows back on request.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using pridetro.Models;
using SQLite;
using Xamarin.Forms;

namespace pridetro.DAO
{
    public class ZoneSelectionDAO
    {
        public async Task UpdateZoneSelection(ZoneSelection zoneSelection)
        {
            try
            {
                // Deleting every row first leaves only the new selection in the table after a
                // successful update.
                await ZoneSelectionDAO.DeleteZoneSelection();
                await DBHandler.Instance.GetDataBase().InsertOrReplaceAsync(zoneSelection);
            }
            catch (Exception ex)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + ex.ToString());
            }
        }

        public async Task<List<ZoneSelection>> GetZoneSelection()
        {
            // Unlike the update, this read has no try/catch, so database errors reach the caller.
            return await DBHandler.Instance.GetDataBase().Table<ZoneSelection>().ToListAsync();
        }

        public static async Task DeleteZoneSelection()
        {
            await DBHandler.Instance.GetDataBase().DeleteAllAsync<ZoneSelection>();
        }
    }
}
