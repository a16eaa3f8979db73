// Stands in for android.widget.RadioButton: a compound button that a RadioGroup checks. A click
// checks it (through its group), never unchecks it.
using Android.Content;

namespace Android.Widget
{
	public class RadioButton : CompoundButton
	{
		public RadioButton(Context context) : base(context)
		{
		}

		internal override void Toggle()
		{
			if (Checked)
				return;
			if (Parent is RadioGroup group)
				group.Check(Id);
			else
				Checked = true;
		}
	}
}
