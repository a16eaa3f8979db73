// Stands in for android.text.TextPaint: the paint a text view draws its text with.
namespace Android.Text
{
	public class TextPaint : Graphics.Paint
	{
	}
}
