// Stands in for android.widget.RadioButton: a compound button that a RadioGroup checks.
using Android.Content;

namespace Android.Widget
{
	public class RadioButton : CompoundButton
	{
		public RadioButton(Context context) : base(context)
		{
		}
	}
}
