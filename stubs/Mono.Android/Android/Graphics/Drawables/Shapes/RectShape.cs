// Stands in for android.graphics.drawable.shapes.RectShape.
namespace Android.Graphics.Drawables.Shapes
{
	public class RectShape : Shape
	{
	}
}
