using System;
using System.Threading;
using Xamarin.Forms;

namespace pridetro
{
    public class ScanTimer
    {
        public CancellationTokenSource _timerCancellation;
        private readonly TimeSpan _timespan;
        private readonly Action _stopScanCallback;

        public ScanTimer(TimeSpan timespan, Action callback)
        {
            this._timespan = timespan;
            this._stopScanCallback = callback;
            this._timerCancellation = new CancellationTokenSource();
        }

        public void StartTimer()
        {
            var cancellation = _timerCancellation;
            Device.StartTimer(_timespan, () =>
            {
                // Checks the token captured when the timer starts, so a StopTimer call made earlier
                // suppresses the callback.
                if (!cancellation.IsCancellationRequested)
                {
                    _stopScanCallback.Invoke();
                }
                // Returning false makes this a one-shot timer.
                return false;
            });
        }

        public void StopTimer()
        {
            //To cancel stop scan operation that is currently queued
            Interlocked.Exchange(ref _timerCancellation, new CancellationTokenSource()).Cancel();
        }
    }
}
