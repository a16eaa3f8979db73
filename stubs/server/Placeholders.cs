// Stand-in for the backend's image and attachment store: makes a small placeholder photo (PNG) for each
// worker, asset and site image name the data refers to, and a one-page PDF for each attachment name.
using System.IO.Compression;
using System.Text;

namespace PridetroServer;

public static class Placeholders
{
    /// <summary>A 48x48 PNG: a disc in a colour taken from the name, on a light background.</summary>
    public static byte[] Png(string name)
    {
        const int size = 48;
        int h = name.Aggregate(17, (a, c) => a * 31 + c) & 0x7fffffff;
        byte r = (byte)(64 + h % 160), g = (byte)(64 + (h / 160) % 160), b = (byte)(64 + (h / 25600) % 160);
        var raw = new MemoryStream();
        for (int y = 0; y < size; y++)
        {
            raw.WriteByte(0);
            for (int x = 0; x < size; x++)
            {
                int dx = x - size / 2, dy = y - size / 2;
                bool inside = dx * dx + dy * dy < (size / 2 - 3) * (size / 2 - 3);
                raw.Write(inside ? new[] { r, g, b } : new byte[] { 235, 235, 235 });
            }
        }
        var z = new MemoryStream();
        using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);
        var png = new MemoryStream();
        png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
        var ihdr = new byte[13];
        BE(ihdr, 0, size); BE(ihdr, 4, size);
        ihdr[8] = 8; ihdr[9] = 2;
        Chunk(png, "IHDR", ihdr);
        Chunk(png, "IDAT", z.ToArray());
        Chunk(png, "IEND", Array.Empty<byte>());
        return png.ToArray();
    }

    static void BE(byte[] b, int at, int v)
    {
        b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v;
    }

    static void Chunk(Stream s, string type, byte[] data)
    {
        var head = new byte[4];
        BE(head, 0, data.Length);
        s.Write(head);
        var body = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
        s.Write(body);
        BE(head, 0, (int)Crc(body));
        s.Write(head);
    }

    static uint Crc(byte[] data)
    {
        uint c = 0xffffffff;
        foreach (var d in data)
        {
            c ^= d;
            for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xedb88320 ^ (c >> 1) : c >> 1;
        }
        return c ^ 0xffffffff;
    }

    /// <summary>A one-page PDF with a title line and the file name.</summary>
    public static byte[] Pdf(string title, string fileName)
    {
        string Esc(string t) => t.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        string content = $"BT /F1 18 Tf 72 720 Td ({Esc(title)}) Tj 0 -28 Td /F1 11 Tf ({Esc(fileName)}) Tj ET";
        var objs = new[]
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
            $"<< /Length {content.Length} >>\nstream\n{content}\nendstream",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
        };
        var sb = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (int i = 0; i < objs.Length; i++)
        {
            offsets.Add(sb.Length);
            sb.Append($"{i + 1} 0 obj\n{objs[i]}\nendobj\n");
        }
        int xref = sb.Length;
        sb.Append($"xref\n0 {objs.Length + 1}\n0000000000 65535 f \n");
        foreach (var o in offsets) sb.Append($"{o:D10} 00000 n \n");
        sb.Append($"trailer\n<< /Size {objs.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Encoding.ASCII.GetBytes(sb.ToString());
    }
}
