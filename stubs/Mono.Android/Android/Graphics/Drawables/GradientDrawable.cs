// Stands in for android.graphics.drawable.GradientDrawable as a plain shape: fill colour, corner
// radius and stroke are kept.
namespace Android.Graphics.Drawables
{
	public class GradientDrawable : Drawable
	{
		internal int FillColor { get; private set; }

		internal float CornerRadius { get; private set; }

		internal int StrokeWidth { get; private set; }

		internal Color StrokeColor { get; private set; }

		public virtual void SetColor(int argb)
		{
			FillColor = argb;
		}

		public virtual void SetCornerRadius(float radius)
		{
			CornerRadius = radius;
		}

		public virtual void SetStroke(int width, Color color)
		{
			StrokeWidth = width;
			StrokeColor = color;
		}
	}
}
