using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// Today's on-site count for the dashboard. The count is read from the local attendance table;
    /// refreshing fetches the attendance of the selected day from the server (which replaces that
    /// table) and then rereads it.
    /// </summary>
    public class DashboardViewModel : ViewModel
    {
        private string _attendance = UIConstants.NotAvailable;
        private DateTime selectedDate = DateTime.Today;

        /// <summary>
        /// Set by the page's network-error subscriber while a request fails for lack of network,
        /// so that the generic failure alert is not shown as well.
        /// </summary>
        public bool hasNtwkFailed;

        /// <summary>
        /// Raised when a refresh could not get the attendance for a reason other than the network.
        /// </summary>
        public event EventHandler OnAttendanceRefreshFailed;

        /// <summary>
        /// The on-site count as shown, or "NA" while it is unknown.
        /// </summary>
        public string Attendance
        {
            get { return _attendance; }
            set
            {
                _attendance = value;
                OnPropertyChanged(nameof(Attendance));
            }
        }

        /// <summary>
        /// Number of people on site (last zone not off site, assets left out) in the local
        /// attendance table; -1 when the table cannot be read.
        /// </summary>
        public async Task<int> getAttendance()
        {
            List<AttendanceDetails> onsiteList = await new AttendanceDAO().getOnsiteAttendanceList();
            return onsiteList == null ? -1 : onsiteList.Count;
        }

        /// <summary>
        /// Fetches the selected day's attendance from the server and shows the new count.
        /// </summary>
        public async Task RefreshAttendance()
        {
            await fetchAttendance(UIConstants.fetchingAttendance, selectedDate, false);
        }

        /// <summary>
        /// Makes date the day whose attendance is shown and fetches it under a progress dialog
        /// showing progressMessage; isTimerUpdate marks a refresh made by the attendance timer.
        /// </summary>
        public async void onNewDateSelected(string progressMessage, DateTime date, bool isTimerUpdate)
        {
            selectedDate = date.Date;
            await fetchAttendance(progressMessage, selectedDate, isTimerUpdate);
        }

        public void ResetNetworkStatus()
        {
            hasNtwkFailed = false;
        }

        private async Task fetchAttendance(string progressMessage, DateTime date, bool isTimerUpdate)
        {
            IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
            dialog.Init(progressMessage, false);
            dialog.Show();
            bool isSuccessful = false;
            try
            {
                isSuccessful = await CrewScanController.getInstance().getAttendance(date, isTimerUpdate);
            }
            catch (Exception exception)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + exception.ToString());
            }
            dialog.Hide();

            if (isSuccessful)
            {
                int count = await getAttendance();
                Attendance = count > -1 ? count.ToString() : UIConstants.NotAvailable;
            }
            else
            {
                // A network failure has already been reported by the page's subscriber.
                if (!hasNtwkFailed)
                {
                    OnAttendanceRefreshFailed?.Invoke(this, EventArgs.Empty);
                }
                ResetNetworkStatus();
            }
        }
    }
}
