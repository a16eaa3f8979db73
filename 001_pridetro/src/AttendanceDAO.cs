/*
 * Keeps the local copy of attendance records: a new list replaces the whole table, and readers can
 * fetch every record or only people on site. Inserts and the on-site query catch their exceptions;
 * the plain read and delete do not.
 */
using System;
using System.Collections.Generic;
using SQLite;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Linq;

namespace pridetro
{
    public class AttendanceDAO:BaseDAO
    {
        public override void AddDAOInDB(object values)
        {
            if (values.GetType() == typeof(List<AttendanceDetails>))
            {
                addAttendanceList((List<AttendanceDetails>)values);
            }
        }
        public async Task addAttendanceList(List <AttendanceDetails> attendanceList)
        {                
            try
            {                
                // Clearing first makes the stored set exactly the new list; if the insert then
                // fails, the error is logged and the table stays empty.
                await DBHandler.Instance.GetDataBase().DeleteAllAsync<AttendanceDetails>();
                await DBHandler.Instance.GetDataBase().InsertAllAsync(attendanceList, true);
              }
            catch (Exception exception)
            {
                ILoggingHelper logHandlerInterface = DependencyService.Get<ILoggingHelper>();
                logHandlerInterface.WriteMessageToLogFile("Exception: " + exception.ToString());
            }
        }

        public async Task<List<AttendanceDetails>> getOnsiteAttendanceList()
        {
            List<AttendanceDetails> list = null;
            try
            {
                // On site means the last zone is not Constants.offsite and the row is not an
                // asset; any query error yields null.
                list = await DBHandler.Instance.GetDataBase().Table<AttendanceDetails>().Where(x => !x.lastZone.Equals(Constants.offsite) && x.IsAsset == false).ToListAsync();
            }
            catch (Exception exception)
            {
            }
            return list;
        }

        public List<AttendanceDetails> getAttendanceList()
        {
            // .Result blocks the caller until the query finishes.
            return DBHandler.Instance.GetDataBase().Table<AttendanceDetails>().ToListAsync().Result;
        }

        public void deleteAllAttendanceDetails()
        {
            DBHandler.Instance.GetDataBase().DeleteAllAsync<AttendanceDetails>();
        }
    }
}
