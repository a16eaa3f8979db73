// Stands in for android.app.Dialog and ProgressDialog: a shown progress dialog appears on the
// device's screen with its message until it is dismissed.
using Android.Content;

namespace Android.App
{
	public class Dialog : Java.Lang.Object
	{
		public Dialog(Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public bool IsShowing { get; private set; }

		public virtual void Show()
		{
			IsShowing = true;
			OnShowingChanged();
		}

		public virtual void Dismiss()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			OnShowingChanged();
		}

		public virtual void Hide()
		{
			Dismiss();
		}

		internal virtual void OnShowingChanged()
		{
		}
	}

	public class ProgressDialog : Dialog
	{
		static ProgressDialog shown;
		string message;
		bool cancelable = true;

		public ProgressDialog(Context context) : base(context)
		{
		}

		public virtual void SetMessage(string message)
		{
			this.message = message;
			if (IsShowing)
				Xamarin.Forms.Platform.Android.HeadlessPlatform.ShowProgress(message);
		}

		public virtual void SetCancelable(bool flag)
		{
			cancelable = flag;
		}

		/// <summary>
		/// A shown progress dialog takes the Back key: a cancelable one is dismissed by it.
		/// </summary>
		internal static bool BackPressed()
		{
			var dialog = shown;
			if (dialog == null)
				return false;
			if (dialog.cancelable)
				dialog.Dismiss();
			return true;
		}

		internal override void OnShowingChanged()
		{
			if (IsShowing)
			{
				shown = this;
				Xamarin.Forms.Platform.Android.HeadlessPlatform.ShowProgress(message);
			}
			else if (shown == this)
			{
				shown = null;
				Xamarin.Forms.Platform.Android.HeadlessPlatform.HideProgress();
			}
		}
	}
}
