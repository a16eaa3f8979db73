// Stands in for android.graphics.drawable.Drawable and ColorDrawable.
namespace Android.Graphics.Drawables
{
	public abstract partial class Drawable : Java.Lang.Object
	{
	}

	public class ColorDrawable : Drawable
	{
		public ColorDrawable(Color color)
		{
			Color = color;
		}

		internal Color Color { get; }
	}
}
