/*
 * Runs a callback on a one-shot Xamarin timer whose delay comes from an array of intervals, and
 * stops and restarts with the app's background and foreground events. The caller moves through the
 * intervals with IncreaseTimeExponentially, returns to the first with ScheduleNext, and each call
 * schedules one more firing. Stop cancels pending firings by swapping in a new
 * CancellationTokenSource, and the static index is shared by all instances.
 */
using System;
using System.Threading;
using Xamarin.Forms;

namespace pridetro
{
    public class HeartBeatTimer
    {
        private readonly TimeSpan[] timespan ;
        private readonly Action callback;
        private readonly int INIT_INDEX = 0;
        /// <summary>
        /// Static, so every HeartBeatTimer instance uses and moves the same interval position.
        /// </summary>
        private static int index;
        private CancellationTokenSource cancellation;
        /// <summary>
        /// Only Stop sets this to false, so it stays true after a one-shot firing.
        /// </summary>
        public bool isRunning;
        INetworkConnectivity networkConnectivity = DependencyService.Get<INetworkConnectivity>();

        public HeartBeatTimer(TimeSpan[] timespan, Action callback)
        {
            this.timespan = timespan;
			this.callback = callback;
            this.cancellation = new CancellationTokenSource();
            App.IsInbackground += isSleeping;
            App.IsInforeground += isResuming;
        }


        public void Start()
        {
            var cts = cancellation;
            isRunning = true;
            // The token captured in cts lets a Stop before the delay elapses suppress this firing.
            Device.StartTimer(timespan[index], () =>    
            {
                if (!cts.IsCancellationRequested)
                {
                    try
                    {
                        // Without network the same interval is scheduled again instead of invoking
                        // the callback.
                        if(networkConnectivity.isNetworkConnected())
                        callback();   
                        else
                        Start();
                    }
                    catch (HeartBeatException)
                    {
                         //DO NOTHING
                    }
                
                }
                // Returning false makes each Start fire at most once; the callback must call
                // ScheduleNext or IncreaseTimeExponentially to continue.
                return false; //stop the timer.
            });
        }

        public void IncreaseTimeExponentially()
        {
            // Stops at the last entry, so the longest interval repeats once reached.
            if (index < (timespan.Length - 1))
            {
                ++index;
               
            }
            Start();
        }

		public void ScheduleNext()
		{
			index = INIT_INDEX;
			Start();
		}
        public void Stop()
        {
			// The replacement source is already in place before the old one is cancelled, so a
			// later Start uses a fresh token.
			var removedTokenSource = Interlocked.Exchange(ref cancellation, new CancellationTokenSource());
			removedTokenSource.Cancel();
			isRunning = false;
			
		}
        private void isSleeping(object sender, EventArgs e)
        {
            Stop();
        }

        private void isResuming(object sender, EventArgs e)
        {
			// Resumes only when Stop ran earlier, such as from the background event.
			if(!isRunning) 
				Start();
        }
    }
}
