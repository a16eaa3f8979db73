// Stands in for the android.widget.TextView members of text size and look: the size is in scaled
// pixels (sp) and the paint that measures the text follows it in pixels, at the stand-in phone's
// scaled density of 3.
using Android.Content.Res;
using Android.Text;

namespace Android.Widget
{
	public partial class TextView
	{
		const float ScaledDensity = 3;

		TextPaint paint;

		public virtual TextPaint Paint => paint ?? (paint = new TextPaint { TextSize = 14 * ScaledDensity });

		/// <summary>
		/// Read back in pixels, as on Android; set in sp.
		/// </summary>
		public virtual float TextSize
		{
			get { return Paint.TextSize; }
			set { Paint.TextSize = value * ScaledDensity; }
		}

		internal bool AllCaps { get; private set; }

		internal ColorStateList TextColors { get; private set; }

		public virtual void SetAllCaps(bool allCaps)
		{
			AllCaps = allCaps;
		}

		public virtual void SetTextColor(ColorStateList colors)
		{
			TextColors = colors;
		}
	}
}
