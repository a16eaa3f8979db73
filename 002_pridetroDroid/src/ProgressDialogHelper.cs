using Android.App;
using Xamarin.Forms;

namespace pridetro.Droid
{
    /// <summary>
    /// A modal spinner with a message over the current activity. One instance is shared by all
    /// callers; Init replaces its dialog, closing one that is still shown.
    /// </summary>
    public class ProgressDialogHelper : IProgressDialog
    {
        ProgressDialog progressDialog;

        public bool IsShowing => progressDialog != null && progressDialog.IsShowing;

        /// <summary>
        /// Leaves the dialog cancelable, Android's default, so Back dismisses it.
        /// </summary>
        public void Init(string title)
        {
            Hide();
            progressDialog = new ProgressDialog(Forms.Context);
            progressDialog.SetMessage(title);
        }

        public void Init(string title, bool cancelable)
        {
            Init(title);
            progressDialog.SetCancelable(cancelable);
        }

        public void Show()
        {
            progressDialog?.Show();
        }

        public void Hide()
        {
            progressDialog?.Dismiss();
        }
    }
}
