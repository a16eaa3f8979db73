// Stands in for android.graphics.drawable.BitmapDrawable: a drawable that keeps its bitmap.
namespace Android.Graphics.Drawables
{
	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable(Bitmap bitmap)
		{
			Bitmap = bitmap;
		}

		public Bitmap Bitmap { get; }
	}
}
