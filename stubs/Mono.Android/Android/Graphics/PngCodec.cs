// Part of the android.graphics stand-in: a small PNG and BMP codec for Bitmap and BitmapFactory.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Android.Graphics
{
	static class PngCodec
	{
		static readonly byte[] Signature = { 137, 80, 78, 71, 13, 10, 26, 10 };
		static readonly uint[] CrcTable = MakeCrcTable();

		/// <summary>
		/// Decodes a non-interlaced PNG of any colour type; null when the data is no PNG.
		/// </summary>
		internal static Bitmap Decode(byte[] data, int offset, int length)
		{
			if (length < 8 || !data.AsSpan(offset, 8).SequenceEqual(Signature))
				return null;
			int position = offset + 8, end = offset + length;
			int width = 0, height = 0, depth = 0, colorType = 0, interlace = 0;
			byte[] palette = null, transparency = null;
			var compressed = new MemoryStream();
			while (position + 8 <= end)
			{
				int size = ReadInt(data, position);
				string type = Encoding.ASCII.GetString(data, position + 4, 4);
				int body = position + 8;
				if (type == "IHDR")
				{
					width = ReadInt(data, body);
					height = ReadInt(data, body + 4);
					depth = data[body + 8];
					colorType = data[body + 9];
					interlace = data[body + 12];
				}
				else if (type == "PLTE")
					palette = data.AsSpan(body, size).ToArray();
				else if (type == "tRNS")
					transparency = data.AsSpan(body, size).ToArray();
				else if (type == "IDAT")
					compressed.Write(data, body, size);
				else if (type == "IEND")
					break;
				position = body + size + 4;
			}
			// Interlaced (Adam7) images give null here, whereas Android's decoder decodes them.
			if (width <= 0 || height <= 0 || interlace != 0)
				return null;
			int channels = colorType == 0 ? 1 : colorType == 2 ? 3 : colorType == 3 ? 1 : colorType == 4 ? 2 : 4;
			int bitsPerPixel = channels * depth;
			int stride = (width * bitsPerPixel + 7) / 8;
			int bytesPerPixel = Math.Max(1, bitsPerPixel / 8);
			var raw = new byte[(stride + 1) * height];
			compressed.Position = 0;
			using (var inflater = new ZLibStream(compressed, CompressionMode.Decompress))
				inflater.ReadExactly(raw);
			var current = new byte[stride];
			var previous = new byte[stride];
			var pixels = new int[width * height];
			for (int y = 0; y < height; y++)
			{
				int filter = raw[y * (stride + 1)];
				Array.Copy(raw, y * (stride + 1) + 1, current, 0, stride);
				for (int i = 0; i < stride; i++)
				{
					int left = i >= bytesPerPixel ? current[i - bytesPerPixel] : 0;
					int up = previous[i];
					int upLeft = i >= bytesPerPixel ? previous[i - bytesPerPixel] : 0;
					int predictor = filter == 1 ? left : filter == 2 ? up : filter == 3 ? (left + up) / 2 : filter == 4 ? Paeth(left, up, upLeft) : 0;
					current[i] = (byte)(current[i] + predictor);
				}
				for (int x = 0; x < width; x++)
					pixels[y * width + x] = Pixel(current, x, depth, colorType, palette, transparency);
				var swap = previous;
				previous = current;
				current = swap;
			}
			return new Bitmap(width, height, pixels);
		}

		static int Pixel(byte[] row, int x, int depth, int colorType, byte[] palette, byte[] transparency)
		{
			int Sample(int index)
			{
				if (depth == 8)
					return row[index];
				if (depth == 16)
					return row[index * 2];
				int bit = index * depth;
				int value = (row[bit / 8] >> (8 - depth - bit % 8)) & ((1 << depth) - 1);
				return colorType == 3 ? value : value * 255 / ((1 << depth) - 1);
			}
			switch (colorType)
			{
				// For grey and truecolour images a tRNS colour key is ignored here and every pixel
				// comes out opaque, whereas Android makes pixels of the keyed colour transparent.
				case 0:
					int gray = Sample(x);
					return Argb(255, gray, gray, gray);
				case 2:
					return Argb(255, Sample(x * 3), Sample(x * 3 + 1), Sample(x * 3 + 2));
				case 3:
					int index = Sample(x);
					int alpha = transparency != null && index < transparency.Length ? transparency[index] : 255;
					return Argb(alpha, palette[index * 3], palette[index * 3 + 1], palette[index * 3 + 2]);
				case 4:
					return Argb(Sample(x * 2 + 1), Sample(x * 2), Sample(x * 2), Sample(x * 2));
				default:
					return Argb(Sample(x * 4 + 3), Sample(x * 4), Sample(x * 4 + 1), Sample(x * 4 + 2));
			}
		}

		static int Argb(int a, int r, int g, int b)
		{
			return (a << 24) | (r << 16) | (g << 8) | b;
		}

		static int Paeth(int a, int b, int c)
		{
			int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
			return pa <= pb && pa <= pc ? a : pb <= pc ? b : c;
		}

		/// <summary>
		/// Writes 8-bit RGBA, filter none.
		/// </summary>
		internal static void Encode(int width, int height, int[] pixels, Stream stream)
		{
			var raw = new byte[(width * 4 + 1) * height];
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
				{
					int argb = pixels[y * width + x], at = y * (width * 4 + 1) + 1 + x * 4;
					raw[at] = (byte)(argb >> 16);
					raw[at + 1] = (byte)(argb >> 8);
					raw[at + 2] = (byte)argb;
					raw[at + 3] = (byte)(argb >> 24);
				}
			var compressed = new MemoryStream();
			using (var deflater = new ZLibStream(compressed, CompressionLevel.Optimal, true))
				deflater.Write(raw, 0, raw.Length);
			var header = new byte[13];
			WriteInt(header, 0, width);
			WriteInt(header, 4, height);
			header[8] = 8;
			header[9] = 6;
			stream.Write(Signature, 0, Signature.Length);
			WriteChunk(stream, "IHDR", header);
			WriteChunk(stream, "IDAT", compressed.ToArray());
			WriteChunk(stream, "IEND", Array.Empty<byte>());
		}

		static void WriteChunk(Stream stream, string type, byte[] body)
		{
			var chunk = new byte[body.Length + 12];
			WriteInt(chunk, 0, body.Length);
			Encoding.ASCII.GetBytes(type, 0, 4, chunk, 4);
			body.CopyTo(chunk, 8);
			uint crc = 0xFFFFFFFF;
			for (int i = 4; i < body.Length + 8; i++)
				crc = CrcTable[(crc ^ chunk[i]) & 0xFF] ^ (crc >> 8);
			WriteInt(chunk, body.Length + 8, (int)~crc);
			stream.Write(chunk, 0, chunk.Length);
		}

		static uint[] MakeCrcTable()
		{
			var table = new uint[256];
			for (uint n = 0; n < 256; n++)
			{
				uint c = n;
				for (int k = 0; k < 8; k++)
					c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
				table[n] = c;
			}
			return table;
		}

		static int ReadInt(byte[] data, int at)
		{
			return (data[at] << 24) | (data[at + 1] << 16) | (data[at + 2] << 8) | data[at + 3];
		}

		static void WriteInt(byte[] data, int at, int value)
		{
			data[at] = (byte)(value >> 24);
			data[at + 1] = (byte)(value >> 16);
			data[at + 2] = (byte)(value >> 8);
			data[at + 3] = (byte)value;
		}
	}

	static class BmpCodec
	{
		/// <summary>
		/// Decodes an uncompressed 24- or 32-bit BMP; null for anything else.
		/// </summary>
		internal static Bitmap Decode(byte[] data, int offset, int length)
		{
			if (length < 54 || data[offset] != 'B' || data[offset + 1] != 'M')
				return null;
			int start = offset + BitConverter.ToInt32(data, offset + 10);
			int width = BitConverter.ToInt32(data, offset + 18);
			int rawHeight = BitConverter.ToInt32(data, offset + 22);
			int bits = BitConverter.ToInt16(data, offset + 28);
			int compression = BitConverter.ToInt32(data, offset + 30);
			// For BI_BITFIELDS (compression 3) the colour masks are ignored and each pixel is read
			// as blue, green, red and then alpha bytes; Android applies the masks and also decodes
			// paletted, 16-bit and RLE bitmaps, which give null here.
			if ((bits != 24 && bits != 32) || (compression != 0 && compression != 3) || width <= 0 || rawHeight == 0)
				return null;
			int height = Math.Abs(rawHeight);
			int stride = (width * bits / 8 + 3) & ~3;
			var pixels = new int[width * height];
			for (int y = 0; y < height; y++)
			{
				int row = start + (rawHeight > 0 ? height - 1 - y : y) * stride;
				for (int x = 0; x < width; x++)
				{
					int at = row + x * bits / 8;
					int alpha = bits == 32 ? data[at + 3] : 255;
					pixels[y * width + x] = (alpha << 24) | (data[at + 2] << 16) | (data[at + 1] << 8) | data[at];
				}
			}
			return new Bitmap(width, height, pixels);
		}
	}
}
