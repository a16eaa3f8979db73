global using Xunit;
using System.Diagnostics;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;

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
    readonly Process process;
    public string DataDirectory { get; }
    public string Screen { get; private set; }

    /// <param name="app">another app assembly to run instead of pridetro.Droid</param>
    public Phone(string app = null)
    {
        DataDirectory = Directory.CreateTempSubdirectory("pridetro-device-").FullName;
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

    /// <summary>Counts the rows of a table in the app's SQLite database on the device.</summary>
    public static int Rows(this Phone phone, string table)
    {
        string file = Directory.GetFiles(phone.DataDirectory, "PrideTro.db", SearchOption.AllDirectories).Single();
        using var db = new SQLite.SQLiteConnection(file, SQLite.SQLiteOpenFlags.ReadOnly);
        return db.ExecuteScalar<int>("select count(*) from " + table);
    }
}
