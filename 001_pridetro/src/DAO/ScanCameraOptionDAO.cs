using System;
using System.Threading.Tasks;
using pridetro.Models;
using Xamarin.Forms;

namespace pridetro.DAO
{
    /// <summary>
    /// Keeps a single camera scan option row. An insert clears the table first, so the get returns
    /// the latest option.
    /// </summary>
    public static class ScanCameraOptionDAO
    {
        #region Add/Update New Camera option
        /// <summary>
        /// Used to save or update a camera option
        /// </summary>
        /// <returns>The or update camera scan option.</returns>
        /// <param name="scanCamaraOption">Scan camara option.</param>
        public async static Task InsertOrUpdateCameraScanOption(ScanCameraOption scanCamaraOption)
        {
            // Errors from the delete or the insert are logged and swallowed, so callers cannot
            // tell whether the option was saved. A null option is ignored.
            try
            {
                if (scanCamaraOption != null)
                {
                    // Note:-Always clear the older camera option
                    await DeleteScanCameraOption();

                    //save new camera option
                    await DBHandler.Instance.GetDataBase().InsertOrReplaceAsync(scanCamaraOption);
                }
            }
            catch (Exception ex)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + ex.ToString());
            }
        }
        #endregion

        #region Get camera scan option
        /// <summary>
        /// Gets the camera scan option.
        /// </summary>
        /// <returns>The camera scan option.</returns>
        public async static Task<ScanCameraOption> GetCameraScanOption()
        {
            // Returns null when no option has been saved.
            return await DBHandler.Instance.GetDataBase().Table<ScanCameraOption>().FirstOrDefaultAsync();
        }
        #endregion

        #region Delete Scan Camera Option
        /// <summary>
        /// Hard delete the camera scan option
        /// </summary>
        /// <returns>The scan camera option.</returns>
        public async static Task DeleteScanCameraOption()
        {
            await DBHandler.Instance.GetDataBase().DeleteAllAsync<ScanCameraOption>();
        }
        #endregion
    }
}
