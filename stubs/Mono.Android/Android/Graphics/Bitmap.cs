// Stands in for android.graphics.Bitmap and BitmapFactory: ARGB pixels in memory, decoded from
// and encoded to PNG (and decoded from uncompressed BMP) by the stand-in's own codec. Data in
// other formats decodes to null, as BitmapFactory answers for data it cannot decode.
using System;
using System.IO;

namespace Android.Graphics
{
	public sealed class Bitmap : Java.Lang.Object, OS.IParcelable
	{
		int[] pixels;

		internal Bitmap(int width, int height, int[] pixels)
		{
			Width = width;
			Height = height;
			this.pixels = pixels;
		}

		public int Width { get; }

		public int Height { get; }

		public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			if (dstWidth <= 0 || dstHeight <= 0)
				throw new Java.Lang.IllegalArgumentException("width and height must be > 0");
			int[] source = src.Pixels();
			var scaled = new int[dstWidth * dstHeight];
			for (int y = 0; y < dstHeight; y++)
				for (int x = 0; x < dstWidth; x++)
				{
					if (!filter)
					{
						scaled[y * dstWidth + x] = source[(y * src.Height / dstHeight) * src.Width + x * src.Width / dstWidth];
						continue;
					}
					double fx = Math.Max(0, (x + 0.5) * src.Width / dstWidth - 0.5), fy = Math.Max(0, (y + 0.5) * src.Height / dstHeight - 0.5);
					int x0 = (int)fx, y0 = (int)fy, x1 = Math.Min(x0 + 1, src.Width - 1), y1 = Math.Min(y0 + 1, src.Height - 1);
					double ax = fx - x0, ay = fy - y0;
					int value = 0;
					for (int shift = 0; shift < 32; shift += 8)
					{
						double top = Channel(source[y0 * src.Width + x0], shift) * (1 - ax) + Channel(source[y0 * src.Width + x1], shift) * ax;
						double bottom = Channel(source[y1 * src.Width + x0], shift) * (1 - ax) + Channel(source[y1 * src.Width + x1], shift) * ax;
						value |= (int)Math.Round(top * (1 - ay) + bottom * ay) << shift;
					}
					scaled[y * dstWidth + x] = value;
				}
			return new Bitmap(dstWidth, dstHeight, scaled);
		}

		static int Channel(int argb, int shift)
		{
			return (argb >> shift) & 0xFF;
		}

		public void GetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			int[] source = Pixels();
			for (int row = 0; row < height; row++)
				Array.Copy(source, (y + row) * Width + x, pixels, offset + row * stride, width);
		}

		public void Recycle()
		{
			pixels = null;
		}

		public bool Compress(CompressFormat format, int quality, Stream stream)
		{
			if (format != CompressFormat.Png)
				return false;
			PngCodec.Encode(Width, Height, Pixels(), stream);
			return true;
		}

		int[] Pixels()
		{
			return pixels ?? throw new Java.Lang.IllegalStateException("Can't call on a recycled bitmap");
		}

		public sealed class CompressFormat : Java.Lang.Object
		{
			readonly string name;

			CompressFormat(string name)
			{
				this.name = name;
			}

			public static CompressFormat Png { get; } = new CompressFormat("PNG");

			public override string ToString()
			{
				return name;
			}
		}
	}

	public partial class BitmapFactory : Java.Lang.Object
	{
		public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
		{
			// Here any exception, including an offset or length that falls outside data, gives
			// null; Android's decodeByteArray throws ArrayIndexOutOfBoundsException for a bad
			// range.
			try
			{
				// Only PNG and uncompressed BMP are recognised here, while Android's BitmapFactory
				// also decodes JPEG, GIF and WebP data.
				return PngCodec.Decode(data, offset, length) ?? BmpCodec.Decode(data, offset, length);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public static Bitmap DecodeFile(string pathName)
		{
			if (!File.Exists(pathName))
				return null;
			byte[] data = File.ReadAllBytes(pathName);
			return DecodeByteArray(data, 0, data.Length);
		}
	}
}
