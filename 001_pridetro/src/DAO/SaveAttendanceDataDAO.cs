/*
 * Stores attendance data as raw strings in the local database and deletes stored rows. Both
 * methods are async void, so callers cannot await them.
 */
using System;
using pridetro.Models;
using Xamarin.Forms;

namespace pridetro.DAO
{
    public class SaveAttendanceDataDAO
    {
        public async void SaveAttendanceData(string AttendanceData)
        {
            try
            {
                if (!string.IsNullOrEmpty(AttendanceData))
                {
                    SaveAttendance saveAttendance = new SaveAttendance { AttendanceData = AttendanceData };
                    await DBHandler.Instance.GetDataBase().InsertAsync(saveAttendance);
                }
            }
            catch (Exception ex)
            {
                // Save failures are written to the log file instead of propagating.
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + ex.ToString());
            }
        }

        public async void DeleteAttendanceData(SaveAttendance submitAttendance)
        {
            if (submitAttendance != null)
            {
                await DBHandler.Instance.GetDataBase().DeleteAsync(submitAttendance);
            }
        }
    }
}
