// Stands in for android.graphics.drawable.shapes.RoundRectShape: a rectangle with rounded corners
// (eight radii, x and y of each corner clockwise from top left), optionally with a hole.
namespace Android.Graphics.Drawables.Shapes
{
	public class RoundRectShape : RectShape
	{
		public RoundRectShape(float[] outerRadii, RectF inset, float[] innerRadii)
		{
			if (outerRadii != null && outerRadii.Length < 8)
				throw new System.IndexOutOfRangeException("outer radii must have >= 8 values");
			if (innerRadii != null && innerRadii.Length < 8)
				throw new System.IndexOutOfRangeException("inner radii must have >= 8 values");
			OuterRadii = outerRadii;
			Inset = inset;
			InnerRadii = innerRadii;
		}

		internal float[] OuterRadii { get; }

		internal RectF Inset { get; }

		internal float[] InnerRadii { get; }
	}
}
