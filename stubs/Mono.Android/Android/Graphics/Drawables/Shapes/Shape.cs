// Stands in for android.graphics.drawable.shapes.Shape: the outline a ShapeDrawable draws.
namespace Android.Graphics.Drawables.Shapes
{
	public abstract class Shape : Java.Lang.Object
	{
	}
}
