// Stands in for android.graphics.BitmapFactory.decodeStream: the stream's bytes are decoded as by
// DecodeByteArray.
using System.IO;

namespace Android.Graphics
{
	public partial class BitmapFactory
	{
		public static Bitmap DecodeStream(Stream @is)
		{
			if (@is == null)
				return null;
			using (var memory = new MemoryStream())
			{
				@is.CopyTo(memory);
				byte[] data = memory.ToArray();
				return DecodeByteArray(data, 0, data.Length);
			}
		}
	}
}
