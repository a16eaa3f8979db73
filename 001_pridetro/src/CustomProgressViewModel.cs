using System;

namespace pridetro
{
    /// <summary>
    /// State of the sync progress bar: how many of the tasks are done, the task being fetched and
    /// its status line. Every new task title counts the task before it as completed.
    /// </summary>
    public class CustomProgressViewModel : ViewModel
    {
        private int totalNumberOfTasks;
        private int completedTasks;
        private bool isPercentageDisplayed;
        private double _progress;
        private string _progressText = string.Empty;
        private string _taskTitle = string.Empty;
        private string _taskStatus = string.Empty;
        private string _taskCompletedText = "tasks completed";

        /// <summary>
        /// Completed share of the tasks, from 0 to 1.
        /// </summary>
        public double ProgressValue
        {
            get { return _progress; }
            set
            {
                _progress = value;
                OnPropertyChanged(nameof(ProgressValue));
            }
        }

        /// <summary>
        /// "40%" when percentages are shown, otherwise e.g. "4/10 tasks completed".
        /// </summary>
        public string ProgressText
        {
            get { return _progressText; }
            set
            {
                _progressText = value;
                OnPropertyChanged(nameof(ProgressText));
            }
        }

        /// <summary>
        /// The task being fetched, e.g. "Fetching Workers...".
        /// </summary>
        public string TaskTitle
        {
            get { return _taskTitle; }
            set
            {
                _taskTitle = value;
                OnPropertyChanged(nameof(TaskTitle));
            }
        }

        /// <summary>
        /// Status of the current task, e.g. how far its data has been written.
        /// </summary>
        public string TaskStatus
        {
            get { return _taskStatus; }
            set
            {
                _taskStatus = value;
                OnPropertyChanged(nameof(TaskStatus));
            }
        }

        /// <summary>
        /// Words after the count when percentages are not shown.
        /// </summary>
        public string taskCompletedText
        {
            get { return _taskCompletedText; }
            set
            {
                _taskCompletedText = value;
                updateProgress();
            }
        }

        public void setTotalNumberOfTasks(int count)
        {
            totalNumberOfTasks = Math.Max(count, 0);
            updateProgress();
        }

        /// <summary>
        /// Seeds the count of tasks already done, for a sync that resumes part way. The tracker
        /// counts from -1, so the first task title brings the count to 0.
        /// </summary>
        public void SetCompletedTasks(int count)
        {
            completedTasks = count;
            updateProgress();
        }

        /// <summary>
        /// A new task has started: the task before it counts as completed.
        /// </summary>
        public void UpdateProgressBarLabel(string taskTitle)
        {
            completedTasks++;
            TaskTitle = taskTitle;
            TaskStatus = string.Empty;
            updateProgress();
        }

        public void UpdateProgressBarStatus(string status)
        {
            TaskStatus = status;
        }

        public void setProgressDisplayType(bool isPercentageDisplayed)
        {
            this.isPercentageDisplayed = isPercentageDisplayed;
            updateProgress();
        }

        private void updateProgress()
        {
            int done = Math.Max(completedTasks, 0);
            if (totalNumberOfTasks > 0)
            {
                done = Math.Min(done, totalNumberOfTasks);
                ProgressValue = (double)done / totalNumberOfTasks;
            }
            else
            {
                ProgressValue = 0;
            }
            ProgressText = isPercentageDisplayed
                ? ((int)Math.Round(ProgressValue * 100)).ToString() + "%"
                : done + "/" + totalNumberOfTasks + " " + _taskCompletedText;
        }
    }
}
