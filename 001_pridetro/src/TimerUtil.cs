using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// Runs the periodic attendance refresh and tracks foreground state from the app's lifecycle
    /// events.
    /// </summary>
    public class TimerUtil
    {
        /// <summary>
        /// Starts true: the dashboard makes its timer only while the app is in the foreground.
        /// </summary>
        private bool onForeGround = true;

        /// <summary>
        /// The event handlers are never unsubscribed, so each instance stays referenced by the
        /// app's events.
        /// </summary>
        public TimerUtil()
        {
            // Subscribe to background active events, so the timer skips its work while the app is in background.
            App.IsInbackground += isSleeping;
            // Subscribe to foreground active events, so the timer resumes its work when the app moves to foreground.
            App.IsInforeground += isResuming;
        }

        public void StartTimers()
        {
            StartAttendanceTimer();
        }

        // For every 5 mins, getattendance is called.
        private void StartAttendanceTimer()
        {
            TimeSpan interval = TimeSpan.FromMinutes(5);

            var networkConnectivity = DependencyService.Get<INetworkConnectivity>();

            // Returning true keeps the timer repeating; the work is pushed off the timer callback
            // so the await does not run on it.
            Device.StartTimer(interval, () =>
            {
                Task.Factory.StartNew(async () =>
                {
                    // Both conditions are checked on each tick, so ticks while in background or
                    // offline are skipped, not queued.
                    if (onForeGround && networkConnectivity.isNetworkConnected())
                    {
                        await pridetro.CrewScanController.getInstance().getAttendance(DateTime.Today, true);
                    }
                });

                return true;
            });
        }


        private void isSleeping(object sender, EventArgs e)
        {
            onForeGround = false;
        }

        private void isResuming(object sender, EventArgs e)
        {
            onForeGround = true;
        }
    }
}
