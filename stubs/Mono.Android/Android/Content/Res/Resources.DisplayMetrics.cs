// Stands in for android.content.res.Resources.getDisplayMetrics: the screen of the stand-in phone.
using Android.Util;

namespace Android.Content.Res
{
	public partial class Resources
	{
		DisplayMetrics displayMetrics;

		public virtual DisplayMetrics DisplayMetrics => displayMetrics ?? (displayMetrics = new DisplayMetrics());
	}
}
