/*
 * Stores asset records, which share the Worker table, in the local SQLite database and reads them
 * back by filtering on Constants.assetType. Write failures are logged through the platform logging
 * service rather than thrown.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using SQLite;
using Xamarin.Forms;
using System.Linq;

namespace pridetro
{
    public class AssetDAO:BaseDAO
    {
        /// <summary>
        /// Only an exact List&lt;Worker&gt; is handled; other types are ignored, and a null value
        /// throws on GetType.
        /// </summary>
        public override void AddDAOInDB(object values)
        {
            if (values.GetType() == typeof(List<Worker>))
            {
                addAssets((List<Worker>)values);
            }
        }
        public async Task addAssets(List <Worker> assets)
        {
            try
            {
                await DBHandler.Instance.GetDataBase().InsertAllAsync(assets,true);
            }
            catch (Exception exception)
            {
                var logHandlerInterface = DependencyService.Get<ILoggingHelper>();
                logHandlerInterface.WriteMessageToLogFile("Exception: " + exception.ToString());
            }
        }

        public async Task<List<Worker>> getAssets()
        {
            return await DBHandler.Instance.GetDataBase().Table<Worker>().Where(x => x.type == Constants.assetType).ToListAsync();
        }
    }
}
