// Stands in for android.graphics.Paint: how shapes and text are drawn. Text is measured with a
// fixed advance per character of 0.55 of the text size, the average of a sans-serif face.
namespace Android.Graphics
{
	public class Paint : Java.Lang.Object
	{
		public virtual Color Color { get; set; } = Color.Black;

		public virtual float StrokeWidth { get; set; }

		public virtual float TextSize { get; set; } = 12;

		internal Style PaintStyle { get; private set; } = Style.Fill;

		public virtual void SetStyle(Style style)
		{
			PaintStyle = style;
		}

		public virtual float MeasureText(string text)
		{
			return string.IsNullOrEmpty(text) ? 0 : text.Length * TextSize * 0.55f;
		}

		public sealed class Style : Java.Lang.Enum
		{
			readonly string name;

			Style(string name) : base(System.IntPtr.Zero, Runtime.JniHandleOwnership.DoNotTransfer)
			{
				this.name = name;
			}

			public static Style Fill { get; } = new Style("FILL");

			public static Style Stroke { get; } = new Style("STROKE");

			public static Style FillAndStroke { get; } = new Style("FILL_AND_STROKE");

			public override string ToString()
			{
				return name;
			}
		}
	}
}
