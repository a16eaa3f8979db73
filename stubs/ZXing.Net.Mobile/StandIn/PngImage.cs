// Reads the pixels of a PNG file (the image held in front of the stand-in device's camera): every
// colour type and bit depth of PNG, not interlaced; transparency is laid over white, as on paper.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ZXing.Mobile.StandIn
{
    static class PngImage
    {
        static readonly byte[] Signature = { 137, 80, 78, 71, 13, 10, 26, 10 };

        public static byte[] ReadRgb24(string path, out int width, out int height)
        {
            var file = File.ReadAllBytes(path);
            for (int i = 0; i < Signature.Length; i++)
            {
                if (file.Length < Signature.Length || file[i] != Signature[i])
                {
                    throw new NotSupportedException(path + " is not a PNG image.");
                }
            }

            width = height = 0;
            int bitDepth = 0, colorType = 0, interlace = 0;
            byte[] palette = null, paletteAlpha = null;
            var compressed = new MemoryStream();
            int pos = Signature.Length;
            while (pos + 8 <= file.Length)
            {
                int length = BigEndian(file, pos);
                string type = Encoding.ASCII.GetString(file, pos + 4, 4);
                int data = pos + 8;
                switch (type)
                {
                    case "IHDR":
                        width = BigEndian(file, data);
                        height = BigEndian(file, data + 4);
                        bitDepth = file[data + 8];
                        colorType = file[data + 9];
                        interlace = file[data + 12];
                        break;
                    case "PLTE":
                        palette = new byte[length];
                        Array.Copy(file, data, palette, 0, length);
                        break;
                    case "tRNS":
                        paletteAlpha = new byte[length];
                        Array.Copy(file, data, paletteAlpha, 0, length);
                        break;
                    case "IDAT":
                        compressed.Write(file, data, length);
                        break;
                }
                if (type == "IEND")
                {
                    break;
                }
                pos = data + length + 4;
            }
            if (width <= 0 || height <= 0)
            {
                throw new InvalidDataException(path + " has no image header.");
            }
            if (interlace != 0)
            {
                throw new NotSupportedException(path + " is an interlaced PNG.");
            }

            int channels = colorType switch { 0 => 1, 2 => 3, 3 => 1, 4 => 2, 6 => 4, _ => throw new InvalidDataException("Unknown PNG colour type " + colorType) };
            int bitsPerPixel = channels * bitDepth;
            int stride = (width * bitsPerPixel + 7) / 8;
            int filterStep = Math.Max(1, bitsPerPixel / 8);

            var raw = new byte[(stride + 1) * height];
            compressed.Position = 0;
            using (var inflate = new ZLibStream(compressed, CompressionMode.Decompress))
            {
                int read = 0;
                while (read < raw.Length)
                {
                    int n = inflate.Read(raw, read, raw.Length - read);
                    if (n == 0)
                    {
                        throw new InvalidDataException(path + " ends before its last row.");
                    }
                    read += n;
                }
            }

            var rgb = new byte[width * height * 3];
            var previous = new byte[stride];
            var row = new byte[stride];
            int max = (1 << bitDepth) - 1;
            for (int y = 0; y < height; y++)
            {
                int start = y * (stride + 1);
                Unfilter(raw[start], raw, start + 1, row, previous, filterStep);
                for (int x = 0; x < width; x++)
                {
                    int r, g, b, a = 255;
                    switch (colorType)
                    {
                        case 3:
                            int index = Sample(row, x, 0, 1, bitDepth);
                            r = palette[index * 3];
                            g = palette[index * 3 + 1];
                            b = palette[index * 3 + 2];
                            if (paletteAlpha != null && index < paletteAlpha.Length)
                            {
                                a = paletteAlpha[index];
                            }
                            break;
                        case 0:
                        case 4:
                            r = g = b = Sample(row, x, 0, channels, bitDepth) * 255 / max;
                            if (colorType == 4)
                            {
                                a = Sample(row, x, 1, channels, bitDepth) * 255 / max;
                            }
                            break;
                        default:
                            r = Sample(row, x, 0, channels, bitDepth) * 255 / max;
                            g = Sample(row, x, 1, channels, bitDepth) * 255 / max;
                            b = Sample(row, x, 2, channels, bitDepth) * 255 / max;
                            if (colorType == 6)
                            {
                                a = Sample(row, x, 3, channels, bitDepth) * 255 / max;
                            }
                            break;
                    }
                    int o = (y * width + x) * 3;
                    rgb[o] = OverWhite(r, a);
                    rgb[o + 1] = OverWhite(g, a);
                    rgb[o + 2] = OverWhite(b, a);
                }
                var swap = previous;
                previous = row;
                row = swap;
            }
            return rgb;
        }

        static int BigEndian(byte[] bytes, int at)
        {
            return (bytes[at] << 24) | (bytes[at + 1] << 16) | (bytes[at + 2] << 8) | bytes[at + 3];
        }

        static void Unfilter(byte filter, byte[] raw, int start, byte[] row, byte[] previous, int step)
        {
            for (int i = 0; i < row.Length; i++)
            {
                int left = i >= step ? row[i - step] : 0;
                int up = previous[i];
                int upLeft = i >= step ? previous[i - step] : 0;
                int value = raw[start + i];
                switch (filter)
                {
                    case 1: value += left; break;
                    case 2: value += up; break;
                    case 3: value += (left + up) / 2; break;
                    case 4: value += Paeth(left, up, upLeft); break;
                }
                row[i] = (byte)value;
            }
        }

        static int Paeth(int a, int b, int c)
        {
            int p = a + b - c;
            int pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
            return pa <= pb && pa <= pc ? a : pb <= pc ? b : c;
        }

        // The channel's value at pixel x; 16-bit samples are cut to their high byte, scaled back by max.
        static int Sample(byte[] row, int x, int channel, int channels, int bitDepth)
        {
            if (bitDepth == 16)
            {
                return row[(x * channels + channel) * 2] * 257;
            }
            if (bitDepth == 8)
            {
                return row[x * channels + channel];
            }
            int bit = x * bitDepth;
            return (row[bit / 8] >> (8 - bitDepth - bit % 8)) & ((1 << bitDepth) - 1);
        }

        static byte OverWhite(int value, int alpha)
        {
            return (byte)((value * alpha + 255 * (255 - alpha)) / 255);
        }
    }
}
