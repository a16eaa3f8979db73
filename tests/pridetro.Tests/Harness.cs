global using Xunit;
using System.Diagnostics;
using System.IO.Compression;
using System.Net.Http;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using ZXing;
using ZXing.Common;

namespace pridetro.Tests;

/// <summary>Where the solution's built programs lie.</summary>
static class Build
{
    public static readonly string Root = FindRoot();
    public static readonly string Configuration = AppContext.BaseDirectory.Contains("/Release/") ? "Release" : "Debug";

    public static string Output(string project, string dll) =>
        Path.Combine(Root, project, "bin", Configuration, "net10.0", dll);

    static string FindRoot()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (dir != null && !File.Exists(Path.Combine(dir.FullName, "pridetro.sln")))
            dir = dir.Parent;
        return dir?.FullName ?? throw new InvalidOperationException("pridetro.sln not found");
    }
}

/// <summary>The backend stand-in, started on a free 127.0.0.1 port for one test.</summary>
sealed class Server : IDisposable
{
    readonly Process process;
    public string Url { get; }
    public string PlatformUrl => Url + "/_ua/";
    readonly HttpClient http = new HttpClient();

    public Server()
    {
        var info = new ProcessStartInfo("dotnet")
        {
            RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false,
        };
        info.ArgumentList.Add(Build.Output("stubs/server", "pridetro.server.dll"));
        info.ArgumentList.Add("--urls");
        info.ArgumentList.Add("http://127.0.0.1:0");
        process = Process.Start(info);
        string line = process.StandardOutput.ReadLine() ?? throw new InvalidOperationException(process.StandardError.ReadToEnd());
        Url = line.Split(' ')[1].TrimEnd('/');
        Task.Run(() => process.StandardOutput.ReadToEnd());
        Task.Run(() => process.StandardError.ReadToEnd());
    }

    public JObject State(string site) =>
        JObject.Parse(http.GetStringAsync(Url + "/_admin/state?entity_id=" + site).Result);

    public JObject Admin(string kind, string site, object record) =>
        JObject.Parse(http.PostAsync(Url + "/_admin/" + kind + "?entity_id=" + site,
            new StringContent(JObject.FromObject(record).ToString(), Encoding.UTF8, "application/json")).Result
            .Content.ReadAsStringAsync().Result);

    public void Dispose()
    {
        try { process.Kill(true); } catch (InvalidOperationException) { }
        process.Dispose();
        http.Dispose();
    }
}

/// <summary>
/// A fresh stand-in device (its own data folder) running the app from its launcher activity, driven
/// through the device's commands; each command answers with the screen.
/// </summary>
sealed class Phone : IDisposable
{
    Process process;
    readonly string app;
    public string DataDirectory { get; }
    public string Screen { get; private set; }

    /// <param name="app">another app assembly to run instead of pridetro.Droid</param>
    public Phone(string app = null)
    {
        DataDirectory = Directory.CreateTempSubdirectory("pridetro-device-").FullName;
        this.app = app;
        Boot();
    }

    /// <summary>Ends the device and boots it again on the same data folder.</summary>
    public void Restart()
    {
        Do("quit");
        process.WaitForExit();
        process.Dispose();
        Boot();
    }

    void Boot()
    {
        var info = new ProcessStartInfo("dotnet")
        {
            RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false,
        };
        info.ArgumentList.Add(Build.Output("stubs/android-device", "android-device.dll"));
        info.ArgumentList.Add("--data");
        info.ArgumentList.Add(DataDirectory);
        if (app != null)
        {
            info.ArgumentList.Add("--app");
            info.ArgumentList.Add(app);
        }
        process = Process.Start(info);
        process.ErrorDataReceived += (s, e) => { };
        process.BeginErrorReadLine();
        Screen = Do("show");
    }

    /// <summary>Runs one command and returns the screen the device answers with.</summary>
    public string Do(string command)
    {
        process.StandardInput.WriteLine(command);
        process.StandardInput.Flush();
        string echo = "> " + command;
        string line;
        while ((line = process.StandardOutput.ReadLine()) != null && line != echo) { }
        var screen = new StringBuilder();
        while ((line = process.StandardOutput.ReadLine()) != null && line.Length > 0)
            screen.AppendLine(line);
        return Screen = screen.ToString();
    }

    /// <summary>Waits until the screen shows the text, and returns the screen.</summary>
    public string WaitFor(string text) => Do("waitfor " + text);

    /// <summary>Points the app at the server through its developer settings on the login page.</summary>
    public void UseServer(Server server)
    {
        Do("tap loginLayout");
        Do("tap DeveloperSwitch");
        Do("type platformURLText " + server.PlatformUrl);
        Do("tap save");
    }

    public void Dispose()
    {
        try
        {
            process.StandardInput.WriteLine("quit");
            if (!process.WaitForExit(3000))
                process.Kill(true);
        }
        catch (Exception e) when (e is InvalidOperationException || e is IOException) { }
        process.Dispose();
        try { Directory.Delete(DataDirectory, true); } catch (IOException) { }
    }
}

static class Flows
{
    /// <summary>From the login page of a fresh device: signs in, accepts the EULA if asked and picks the site.</summary>
    public static string SignInToDashboard(this Phone phone, Server server, string user = "jdoe", string password = "pass123", int site = 0)
    {
        phone.UseServer(server);
        return phone.SignInToSite(user, password, site);
    }

    /// <summary>The same once the developer settings point at the server.</summary>
    public static string SignInToSite(this Phone phone, string user = "jdoe", string password = "pass123", int site = 0)
    {
        phone.Do("type userNameText " + user);
        phone.Do("type passwordText " + password);
        string screen = phone.Do("tap SIGN IN");
        for (int i = 0; i < 150 && !screen.Contains("Eulapage") && !screen.Contains("JobsiteSelectionPage"); i++)
            screen = phone.Do("wait 200");
        if (screen.Contains("Eulapage"))
        {
            for (int i = 0; i < 50 && screen.Contains("[progress]"); i++)
                screen = phone.Do("wait 200");
            phone.Do("scroll eulaWebView");
            phone.Do("tap Agree");
        }
        phone.WaitFor("Harbor Tower");
        phone.Do("pick listView " + site);
        return phone.WaitFor("Onsite Workers");
    }

    /// <summary>The first column of the first row of a query on the app's SQLite database, its values given as parameters; null when none.</summary>
    public static string Sql(this Phone phone, string query, params object[] args)
    {
        string file = Directory.GetFiles(phone.DataDirectory, "PrideTro.db", SearchOption.AllDirectories).Single();
        using var db = new SQLite.SQLiteConnection(file, SQLite.SQLiteOpenFlags.ReadOnly);
        return db.ExecuteScalar<string>(query, args);
    }

    /// <summary>A value of the app's shared preferences, as text; null when not set.</summary>
    public static string Pref(this Phone phone, string key)
    {
        string file = Directory.GetFiles(phone.DataDirectory, "*.xml", SearchOption.AllDirectories).Single(f => f.Contains("shared_prefs"));
        var entry = XDocument.Load(file).Root.Elements().FirstOrDefault(e => (string)e.Attribute("name") == key);
        return entry == null ? null : (string)entry.Attribute("value") ?? entry.Value;
    }
}

/// <summary>QR codes as PNG files, drawn with ZXing.Net and written by a minimal PNG encoder.</summary>
static class Qr
{
    static readonly string Folder = Directory.CreateTempSubdirectory("pridetro-qr-").FullName;

    public static string Png(string text)
    {
        string file = Path.Combine(Folder, Convert.ToHexString(System.Text.Encoding.UTF8.GetBytes(text)) + ".png");
        if (File.Exists(file))
            return file;
        var writer = new BarcodeWriterPixelData { Format = BarcodeFormat.QR_CODE, Options = new EncodingOptions { Width = 200, Height = 200, Margin = 2 } };
        var image = writer.Write(text);
        File.WriteAllBytes(file, Encode(image.Pixels, image.Width, image.Height));
        return file;
    }

    /// <summary>8-bit RGB, no interlace, every row unfiltered, one zlib IDAT chunk.</summary>
    static byte[] Encode(byte[] bgra, int width, int height)
    {
        var raw = new MemoryStream();
        for (int y = 0; y < height; y++)
        {
            raw.WriteByte(0);
            for (int x = 0; x < width; x++)
            {
                int i = (y * width + x) * 4;
                raw.Write(new[] { bgra[i + 2], bgra[i + 1], bgra[i] });
            }
        }
        var data = new MemoryStream();
        using (var zlib = new ZLibStream(data, CompressionLevel.Optimal, true))
            raw.WriteTo(zlib);
        var header = new byte[13];
        BigEndian(header, 0, (uint)width);
        BigEndian(header, 4, (uint)height);
        header[8] = 8;
        header[9] = 2;
        var png = new MemoryStream();
        png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
        Chunk(png, "IHDR", header);
        Chunk(png, "IDAT", data.ToArray());
        Chunk(png, "IEND", Array.Empty<byte>());
        return png.ToArray();
    }

    static void Chunk(Stream png, string type, byte[] data)
    {
        var length = new byte[4];
        BigEndian(length, 0, (uint)data.Length);
        png.Write(length);
        var body = System.Text.Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
        png.Write(body);
        var crc = new byte[4];
        BigEndian(crc, 0, Crc32(body));
        png.Write(crc);
    }

    static uint Crc32(byte[] bytes)
    {
        uint crc = 0xFFFFFFFF;
        foreach (byte b in bytes)
        {
            crc ^= b;
            for (int k = 0; k < 8; k++)
                crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
        }
        return ~crc;
    }

    static void BigEndian(byte[] buffer, int offset, uint value)
    {
        buffer[offset] = (byte)(value >> 24);
        buffer[offset + 1] = (byte)(value >> 16);
        buffer[offset + 2] = (byte)(value >> 8);
        buffer[offset + 3] = (byte)value;
    }
}
