// Stands in for android.graphics.drawable.LayerDrawable: drawables drawn one over the other, the
// first at the bottom.
namespace Android.Graphics.Drawables
{
	public class LayerDrawable : Drawable
	{
		public LayerDrawable(Drawable[] layers)
		{
			Layers = (Drawable[])(layers ?? throw new System.ArgumentNullException(nameof(layers))).Clone();
		}

		internal Drawable[] Layers { get; }
	}
}
