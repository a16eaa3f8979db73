// Stands in for android.widget.CompoundButton: a button that is checked or not; a change of the
// checked state raises CheckedChange. A click toggles it.
using System;
using Android.Content;
using Android.Graphics.Drawables;

namespace Android.Widget
{
	public abstract class CompoundButton : Button
	{
		bool isChecked;

		protected CompoundButton(Context context) : base(context)
		{
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		internal Drawable ButtonDrawable { get; private set; }

		public virtual bool Checked
		{
			get { return isChecked; }
			set
			{
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
			}
		}

		internal virtual void Toggle()
		{
			Checked = !Checked;
		}

		internal override bool PerformClick()
		{
			if (!Enabled)
				return false;
			Toggle();
			base.PerformClick();
			return true;
		}

		public virtual void SetButtonDrawable(Drawable drawable)
		{
			ButtonDrawable = drawable;
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs(bool isChecked)
			{
				IsChecked = isChecked;
			}

			public bool IsChecked { get; }
		}
	}
}
