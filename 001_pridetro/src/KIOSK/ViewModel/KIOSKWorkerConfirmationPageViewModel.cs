/*
 * Backs the kiosk confirmation screen for a worker and a zone. The constructor fills in the name,
 * tag, zone and a time stamp, then starts a fixed countdown that always ends by raising
 * TimerCompleted. Nothing in this view model stops that countdown early.
 */
using System;
using System.ComponentModel;
using pridetro.Models.Kiosk;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace pridetro.KIOSK.ViewModel
{
    public class KIOSKWorkerConfirmationPageViewModel : INotifyPropertyChanged
    {
        private KioskWorkerDetail workerData;
        private string _dateNow;
        private string _workerName;
        private string _tag;
        private string zone;
        private string _dateTimeValue;
        private string timerValue;
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler TimerCompleted;

        /// <summary>
        /// The setter raises no PropertyChanged, so bindings see only the value present when they
        /// first read it.
        /// </summary>
        public string DateNow
        {
            get { return _dateNow; }
            set
            {
                _dateNow = value;
            }
        }

        /// <summary>
        /// Plain property without change notification, holding the worker passed to the
        /// constructor.
        /// </summary>
        public KioskWorkerDetail WorkerData { get => workerData; set => workerData = value; }

        public string DateTimeValue
        {
            get { return _dateTimeValue; }
            set
            {
                _dateTimeValue = value;
                OnPropertyChanged(nameof(DateTimeValue));
            }
        }

        public string TimerHours { get; set; }
        public string TimerMinutes { get; set; }

        public string TimerSeconds { get; set; }

        public string TimerValue
        {
            get { return timerValue; }
            set
            {
                timerValue = value;
                OnPropertyChanged(nameof(TimerValue));
            }
        }

        public string WorkerName
        {
            get { return _workerName; }
            set
            {
                _workerName = value;
                OnPropertyChanged(nameof(WorkerName));
            }
        }

        public string Tag
        {
            get { return _tag; }
            set
            { 
                _tag = value;
                OnPropertyChanged(nameof(Tag));
            }
        }

        public string Zone
        {
            get { return zone; }
            set
            {
                zone = value;
                OnPropertyChanged(nameof(Zone));
            }
        }

        /// <summary>
        /// The zone name is taken from the argument as given, not from workerDetail.
        /// </summary>
        public KIOSKWorkerConfirmationPageViewModel(KioskWorkerDetail workerDetail, string zone)
        {
            DateTime TimeNow = DateTime.Now;
            // Captured once, for example "3:07:45 PM" followed by the culture's short date.
            DateTimeValue = TimeNow.ToString("h:mm:ss tt") + " " + TimeNow.ToShortDateString();
            WorkerName = workerDetail.Name;
            Zone = zone;
            Tag = workerDetail.Tag;
            WorkerData = workerDetail;
            StartTimer();
        }

        private void StartTimer()
        {
            // Counts down from 2: ticks one second apart show 00:00:02, 00:00:01 and 00:00:00. The
            // fourth tick, with time at -1, raises TimerCompleted, clears TimerValue and stops the
            // timer.
            var time = 2;
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (time < 0)
                {
                    OnTimerCompleted();
                    TimerValue = string.Empty;
                    return false;
                }
                TimerValue = "00:00:0" + time--;
                // Always returns true, so the countdown runs to its end in every case.
                return true;
            });
        }

        /// <summary>
        /// Callers pass nameof explicitly; CallerMemberName fills in the name only when the
        /// argument is left out.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        protected void OnTimerCompleted()
        {
            if (TimerCompleted != null)
                TimerCompleted(this, new EventArgs());
        }

    }
}
