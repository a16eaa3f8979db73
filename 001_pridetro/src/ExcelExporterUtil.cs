/*
 * Builds a report of workers who have attendance records, exports it through the platform
 * IExportReportHandler and emails it. fetchAndMailReport calls getAllWorkersInSite, which filters
 * workers by attendance and copies each record's last zone and rounded total time onto them, then
 * hands the list to createExcelSheet, which only exports when storage permission is already
 * granted. False comes back only when no attendance list exists; a missing permission shows an
 * alert but still reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms;
namespace pridetro
{
    public class ExcelExporterUtil
    {
        public async Task<bool> fetchAndMailReport()
        {
            bool isSuccess = true;
            // A null result means there were no attendance records, so nothing is exported.
            var workers = await (getAllWorkersInSite(Constants.OnlyDateFormat));
            if (workers != null)
            {
                await createExcelSheet(new List<object>(workers.Cast<object>()), ExportingDataModelType.WORKER);
            }
            else
            {
                isSuccess = false;
            }
            return isSuccess;
        }

        /// <summary>
        /// Returns null when there are no attendance records, else the workers whose id appears in
        /// them.
        /// </summary>
        public async Task<List<Worker>> getAllWorkersInSite(string format)
        {
            List<AttendanceDetails> presentWorkerList = new AttendanceDAO().getAttendanceList();
            List<Worker>newWorkerList = null;
            
            if (presentWorkerList != null && presentWorkerList.Count > 0)
            {
				string[] attendanceWorkerArray = presentWorkerList.Select(x => x.workerID).ToArray();
                newWorkerList = (await new WorkerDAO().getWorkers()).Where(x => attendanceWorkerArray.Contains(x.id)).ToList();

				// Inner join on worker id; a worker with several attendance records is updated
				// once per record, so the last pair in join order decides the values.
				foreach (var pair in newWorkerList.Join(presentWorkerList, presentWorkerObj => presentWorkerObj.id, attendanceWorkerObj => attendanceWorkerObj.workerID, (presentWorkerObj, attendanceWorkerObj) => new { WorkerFromWorkerList = presentWorkerObj, WorkerFromAttendanceList = attendanceWorkerObj }))
				{
					pair.WorkerFromWorkerList.lastZone = pair.WorkerFromAttendanceList.lastZone;
					// totalTime Calculation
					if (pair.WorkerFromAttendanceList.totalTime != null)
					{
						// Decimal.Parse uses the current culture and throws on malformed text;
						// "12.34567" rounds to "12.346".
						Decimal tottalTime = Decimal.Parse(pair.WorkerFromAttendanceList.totalTime);
						pair.WorkerFromWorkerList.totalTime = Decimal.Round(tottalTime, 3).ToString();
					}
				}
            }
            
            return newWorkerList;
        }

        public async Task createExcelSheet(List<object> dataList, ExportingDataModelType modelType)
        {
            // Only checks the permission; it does not prompt for it.
            if ((await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage)) == PermissionStatus.Granted)
            {
                IExportReportHandler reportHandler = DependencyService.Get<IExportReportHandler>();
                // Any model type other than COMPANY uses the worker report file name.
                string fileName = modelType == ExportingDataModelType.COMPANY ? Constants.CompanyReportFileName : Constants.WorkerReportFileName;
                await reportHandler.export(fileName, dataList, modelType);
                // Email is started only after the export task completes, so the file exists first.
                reportHandler.email(fileName, Constants.EmailBody, Constants.EmailSubject);
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Access", "Need Storage permission to Export", "OK");
            }
        }
    }
}
