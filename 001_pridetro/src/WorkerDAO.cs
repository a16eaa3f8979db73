/*
 * Manages the local worker table: bulk replacement from a list, single inserts and updates,
 * diff-based upserts and deletes, and queries by id, type, channel and tag. Bulk replacement runs
 * the delete and the insert inside one transaction. Most writers log exceptions through
 * ILoggingHelper rather than rethrowing them. Several queries keep only rows whose type equals
 * Constants.workerType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
	public class WorkerDAO : BaseDAO
	{
		public override void AddDAOInDB(object values)
		{
			// Only an exact List<Worker> is accepted; other payload types are ignored.
			if(values.GetType() == typeof(List<Worker>)){
				addWorkers((List<Worker>)values);
			}
		}

		public async Task<Worker> getWorkerByID(string id){
			// Returns null when no worker has that id.
			return await DBHandler.Instance.GetDataBase().Table<Worker>().Where(x => x.id.Equals(id)).FirstOrDefaultAsync();
		}

		public async void addWorkers(List<Worker> workers)
		{
			try{
                // Delete runs before insert so the table holds only this list; a failed insert
                // rolls back and leaves the previous rows in place.
                await DBHandler.Instance.GetDataBase().RunInTransactionAsync(conn =>
                {
                    conn.DeleteAll<Worker>();
                    conn.InsertAll(workers, false);
                });
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        /// <summary>
        /// Does the same replacement as addWorkers but returns a Task, so callers can await
        /// completion. Errors are still logged, not thrown.
        /// </summary>
        public async Task updateWorkers(List<Worker> workers)
        {
            try {
                await DBHandler.Instance.GetDataBase().RunInTransactionAsync(conn =>
                {
                    conn.DeleteAll<Worker>();
                    conn.InsertAll(workers, false);
                });
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        public async Task<List<Worker>> getAllWorkers()
        {
            return await DBHandler.Instance.GetDataBase().Table<Worker>().ToListAsync();
        }

        /// <summary>
        /// getAllWorkers returns every row, while this returns only the rows whose type equals
        /// Constants.workerType.
        /// </summary>
        public async Task<List<Worker>> getWorkers()
        {
            return await DBHandler.Instance.GetDataBase().Table<Worker>().Where(x => x.type == Constants.workerType).ToListAsync();
        }

        public async Task<List<Worker>> getWorkersByChnId(string _chnId)
        {
            List<Worker> WorkerChnData = new List<Worker>();
            try {
                // A non-numeric id throws here and is logged, so the method returns the empty
                // list. A null string converts to 0.
                int intChnId = Convert.ToInt32(_chnId);
                WorkerChnData = await DBHandler.Instance.GetDataBase().Table<Worker>().Where(x => x.type == Constants.workerType 
                && x.allowed == intChnId).ToListAsync();
            } catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
            return WorkerChnData;
        }

        public async Task<List<Worker>> getWorkersListById(List<string> _attWorkers)
        {
            List<Worker> _resultWorker = new List<Worker>();
           
            // A null or empty id list returns an empty list without querying. Otherwise one query
            // runs per id, and the results are appended in list order.
            if(_attWorkers!=null && _attWorkers.Any())
            {
                foreach (var item in _attWorkers)
                {
                    // Matches by exact id, so each entry returns at most the worker with that id.
                    var item_worker = await DBHandler.Instance.GetDataBase().Table<Worker>().Where(x => x.type == Constants.workerType && x.id == item).ToListAsync();
                    _resultWorker.AddRange(item_worker);
                }
                
            }
            return _resultWorker;
        }

        public async void addWorker(Worker worker)
        {
            try{
                await DBHandler.Instance.GetDataBase().InsertAsync(worker);
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        public async Task<Worker> getWorkerByTag(string tag)
        {
            Worker worker = null;
            try
            {
                // Tries three spellings in turn and stops at the first hit: the tag as given, then
                // lower-cased, then upper-cased with its second character set to 'x', so "ab12"
                // finally becomes "Ax12". Each attempt is a substring test on the tags column.
                worker = await DBHandler.Instance.GetDataBase().Table<Worker>().Where(x => x.tags.Contains(tag)).FirstOrDefaultAsync();
                if (worker == null)
                {
                    worker = await DBHandler.Instance.GetDataBase().Table<Worker>().Where(x => x.tags.Contains(tag.ToLower())).FirstOrDefaultAsync();
                }
                if (worker == null)
                {
                    // A tag shorter than two characters throws here; the exception is logged and
                    // null is returned.
                    char[] Upper = tag.ToUpper().ToArray();
                    Upper[1] = 'x';
                    string UpperCaseTags = new string(Upper);
                    worker = await DBHandler.Instance.GetDataBase().Table<Worker>().Where(x => x.tags.Contains(UpperCaseTags)).FirstOrDefaultAsync();
                }
            } catch(Exception e){
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
			return worker;
		}

		public async void updateWorker(Worker worker){
			try{
                await DBHandler.Instance.GetDataBase().UpdateAsync(worker);
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        public async void deleteAllWorkers(){
			await DBHandler.Instance.GetDataBase().DeleteAllAsync<Worker>();
		}

		/// <summary>
		/// Inserts or replaces one row at a time. The first failure stops the loop and is logged,
		/// and rows written before it stay written.
		/// </summary>
		public async void UpdateOrInsertObjects(List<Worker> resourceFromDiffInfo)
		{
            try {
                if (resourceFromDiffInfo != null && resourceFromDiffInfo.Any()) {
                    foreach (var worker in resourceFromDiffInfo)
                    {
                        await DBHandler.Instance.GetDataBase().InsertOrReplaceAsync(worker);
                    }
                }
            }catch(Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
		}

        /// <summary>
        /// Deletes row by row with no catch, so a failure stops the loop after the earlier rows are
        /// already removed.
        /// </summary>
        public async void DeleteObjects(List<Worker> resourceFromDiffInfo)
        {
            if (resourceFromDiffInfo != null && resourceFromDiffInfo.Count > 0) {
                foreach (var item in resourceFromDiffInfo)
                {
                    await DBHandler.Instance.GetDataBase().DeleteAsync(item);
                }
            }
        }
    }
}
