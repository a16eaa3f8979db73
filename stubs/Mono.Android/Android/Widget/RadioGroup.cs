// Stands in for android.widget.RadioGroup: of its radio buttons at most one is checked. A button
// added without an id gets a new one; Check(-1) clears the choice. Every change of the checked
// button raises CheckedChange with the new id.
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class RadioGroup : LinearLayout
	{
		static int nextId = 0x00100000;

		int checkedId = -1;

		public RadioGroup(Context context) : base(context)
		{
			Orientation = Orientation.Vertical;
		}

		public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Orientation = Orientation.Vertical;
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public virtual int CheckedRadioButtonId => checkedId;

		public override void AddView(View child)
		{
			if (child is RadioButton button)
			{
				if (button.Id == 0)
					button.Id = ++nextId;
				if (button.Checked)
					SetChecked(button.Id);
			}
			base.AddView(child);
		}

		public override void RemoveAllViews()
		{
			base.RemoveAllViews();
			checkedId = -1;
		}

		public virtual void Check(int id)
		{
			if (id != -1 && id == checkedId)
				return;
			SetChecked(id);
		}

		void SetChecked(int id)
		{
			if (checkedId != -1 && FindViewById(checkedId) is RadioButton previous)
				previous.Checked = false;
			if (id != -1 && FindViewById(id) is RadioButton next)
				next.Checked = true;
			checkedId = id;
			CheckedChange?.Invoke(this, new CheckedChangeEventArgs(id));
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs(int checkedId)
			{
				CheckedId = checkedId;
			}

			public int CheckedId { get; }
		}
	}
}
