// Stands in for android.graphics.drawable.ShapeDrawable: a shape drawn with its paint.
using Android.Graphics.Drawables.Shapes;

namespace Android.Graphics.Drawables
{
	public class ShapeDrawable : Drawable
	{
		public ShapeDrawable(Shape s)
		{
			Shape = s;
		}

		public virtual Shape Shape { get; set; }

		public virtual Paint Paint { get; } = new Paint();
	}
}
