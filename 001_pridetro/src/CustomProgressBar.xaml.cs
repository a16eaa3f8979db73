/*
 * Code-behind for a progress bar that binds to its own CustomProgressViewModel. Its setters pass
 * task counts, the label, status text and the display type straight to that view model. The view
 * model is created in the constructor and cannot be replaced, so callers change the bar only
 * through these methods. setTitle alone writes directly to a XAML label instead of the view model.
 */
using System;
using Xamarin.Forms;

namespace pridetro
{
    public partial class CustomProgressBar : ContentView
    {
        CustomProgressViewModel viewModel;

        public CustomProgressBar()
        {
            InitializeComponent();
            viewModel = new CustomProgressViewModel();
            this.BindingContext = viewModel;
        }

        public void setTotalNumberOfTasks(int count)
        {
            viewModel.setTotalNumberOfTasks(count);
        }

        public void setCompletedTaskCount(int count)
        {
            viewModel.SetCompletedTasks(count);
        }

        public void UpdateProgressBarLabel(string taskTitle)
        {
            viewModel.UpdateProgressBarLabel(taskTitle);
        }

        public void UpdateProgressBarStatus(string status)
        {
            viewModel.UpdateProgressBarStatus(status);
        }

        public void setProgressDisplayType(Boolean isPercentageDisplayed)
        {
            viewModel.setProgressDisplayType(isPercentageDisplayed);
        }

        public void setTaskCompletionText(string TaskCompletiontext)
        {
            viewModel.taskCompletedText = TaskCompletiontext;
        }

        public void setTitle(string title)
        {
            this.TitleLabel.Text = title;
        }
    }
}
