// Stands in for android.widget.LinearLayout's orientation values.
namespace Android.Widget
{
	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}
}
