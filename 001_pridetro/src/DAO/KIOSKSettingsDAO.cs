/*
 * Stores kiosk settings in the local database as one row. An update clears the table before
 * inserting, and a read returns the first row, or null when none is stored.
 */
using System;
using System.Data.Common;
using System.Threading.Tasks;
using pridetro.Models;

namespace pridetro.DAO
{
    public class KIOSKSettingsDAO
    {
        public async Task UpdateKIOSKSettings(KIOSKSettings kIOSKSettings)
        {
            await DBHandler.Instance.GetDataBase().DeleteAllAsync<KIOSKSettings>();
            await DBHandler.Instance.GetDataBase().InsertOrReplaceAsync(kIOSKSettings);
        }

        public async Task<KIOSKSettings> GetKIOSKSettings()
        {
            return await DBHandler.Instance.GetDataBase().Table<KIOSKSettings>().FirstOrDefaultAsync();
        }

        /// <summary>
        /// Declared async void, so callers cannot await the delete.
        /// </summary>
        public async void DeleteKIOSKSettings()
        {
            await DBHandler.Instance.GetDataBase().DeleteAllAsync<KIOSKSettings>();
        }
    }
}
