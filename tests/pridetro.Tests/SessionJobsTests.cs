/*
 * Drives the app through sign-in, the EULA, job-site choice, the dashboard tiles, refresh, logout,
 * About and developer settings, and checks both what the emulated phone shows and what the test
 * server recorded. Every test makes a fresh Phone, and all but the first also make a Server, so no
 * state carries between tests. Phone.Do sends one text command and returns a screen dump, which is
 * searched for page markers such as "> DashboardPage" and quoted alert text. WaitFor is used where
 * the expected text appears only after background work. The SessionJobs extensions bundle the
 * common sign-in and menu steps and read the server's request log over HTTP. They drop the log's
 * own /_admin calls, so request counts taken before and after a step see only the app's traffic.
 */
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace pridetro.Tests;

/// <summary>
/// Each test starts from the login page of a new device; the signed-in tests reach it through the
/// SignInToJobsites or SignInToDashboard helpers.
/// </summary>
public class SessionJobsTests
{
    [Fact]
    public void EmptyUsernameGivesItsMessage()
    {
        // No Server is created, because the empty-username message is expected without one being
        // set.
        using var phone = new Phone();
        phone.Do("type passwordText pass123");
        Assert.Contains("\"Username is empty. Enter valid username\"", phone.Do("tap SIGN IN"));
    }

    [Fact]
    public void GuardSignInStoresTheUserAndDisablesReportsAndTextUsers()
    {
        using var server = new Server();
        using var phone = new Phone();
        string dashboard = phone.SignInToDashboard(server, "guard1", "guard123");

        // The local UserDetails row is joined into one "login|role" string, so a single comparison
        // checks both columns; guard1 is stored with role 4.
        Assert.Equal("guard1|4", phone.Sql("select login_id || '|' || role_id from UserDetails"));
        Assert.Contains("icon_reports_dis.png", dashboard);
        Assert.Contains("icon_textuser_dis.png", dashboard);
        // A disabled tile answers with a message instead of navigating, and the next assert
        // confirms the dashboard is still on screen.
        Assert.Contains("is disabled", phone.Do("tap reportsBtn"));
        Assert.Contains("is disabled", phone.Do("tap textUsersBtn"));
        Assert.Contains("> DashboardPage", phone.Screen);
        Assert.Contains("> WorkForcePage", phone.Do("tap workforceBtn"));
    }

    [Fact]
    public void EulaAgreeIsRefusedUntilTheBottomIsReachedThenPostedToTheServer()
    {
        using var server = new Server();
        using var phone = new Phone();
        // The sign-in steps are typed by hand because jdoe has not accepted the EULA and stops on
        // Eulapage, not on the site list that SignInToJobsites waits for.
        phone.UseServer(server);
        phone.Do("type userNameText jdoe");
        phone.Do("type passwordText pass123");
        phone.Do("tap SIGN IN");
        Assert.Contains("> Eulapage", phone.WaitFor("> Eulapage"));

        Assert.Contains("\"Please read through the eula content and scroll to the bottom to agree\"", phone.Do("tap Agree"));
        // Dismissing the refusal must come before reading the server, and the date still being "0"
        // shows nothing was posted.
        phone.Do("answer OK");
        Assert.Equal("0", (string)server.User("jdoe")["eula_accepted_date"]);

        // Scrolling the web view to its end is what lets the second Agree through.
        phone.Do("scroll eulaWebView");
        phone.Do("tap Agree");
        Assert.Contains("> JobsiteSelectionPage", phone.WaitFor("Harbor Tower"));
        long accepted = long.Parse((string)server.User("jdoe")["eula_accepted_date"]);
        // The posted value is in Unix seconds and may fall from two minutes before the check to
        // five seconds after it, which leaves room for run time and clock skew.
        Assert.InRange(accepted, DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 120, DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 5);
        Assert.Equal("true", phone.Pref("EulaIdentifier"));
    }

    [Fact]
    public void EulaFromTheMenuIsReadOnlyWithABackIcon()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "guard1", "guard123");

        // Opened from the menu by a signed-in user, the page is read-only: a back icon and none of
        // the agree controls.
        string eula = phone.Menu("EULA");
        Assert.Contains("> Eulapage", eula);
        Assert.Contains("LeftBtn: icon_back.png", eula);
        Assert.DoesNotContain("AGREE", eula);
        Assert.DoesNotContain("Scroll to Bottom", eula);
        Assert.Contains("> DashboardPage", phone.Do("tap LeftBtn"));
    }

    [Fact]
    public void RefusedDeviceAuthorisationOrDeviceListShowsTheAppsMessages()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToJobsites(server, "admin", "admin123");
        // The admin user's record is rewritten on the server after the site list has loaded; the
        // pick of row 1 that follows is answered by a 404 from the device route, which the app
        // reports as an authentication failure.
        server.Admin("user", "S12", new { id = "admin", sites = new[] { "S12" } });

        string screen = phone.Do("pick listView 1");
        Assert.Contains("\"Device Authentication Failed\"", screen);
        Assert.Contains("> JobsiteSelectionPage", screen);
        Assert.Contains(server.Requests(), r => (string)r["route"] == "/api/v1/device/" && (int)r["status"] == 404);

        // A device list the app cannot read ends the download with the site not selected.
        server.Admin("device", "S12", new { entity_id = "S12", device_id = "x", location = new { } });
        // The earlier alert has to be dismissed before another row can be picked.
        phone.Do("answer OK");
        phone.Do("pick listView 0");
        // Both alerts come from one pick: first the device failure, then the overall failure, so
        // the screen that holds the second still holds the first.
        screen = phone.WaitFor("\"Jobsite selection failed. Please try again\"");
        Assert.Contains("\"Fetching Device Failed\"", screen);
        Assert.Contains("> JobsiteSelectionPage", screen);
    }

    [Fact]
    public void PickingTheCurrentSiteOpensTheDashboardWithoutDownloadingAgain()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        // Counted before switching, so Skip(before) looks only at requests made by the switch.
        int before = server.Requests().Count;

        Assert.Contains("> JobsiteSelectionPage", phone.Menu("SWITCH JOBSITE"));
        string dashboard = phone.Do("pick listView 0");
        Assert.Contains("> DashboardPage", dashboard);
        Assert.Contains("Title: \"Harbor Tower\"", dashboard);
        Assert.DoesNotContain(server.Requests().Skip(before), r => (string)r["route"] is "/api/v1/device/" or "/api/v1/person/");
    }

    [Fact]
    public void TilesAndTheCountOpenTheirPages()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");

        // Each tap is followed by leftBtnLayout, so every pass starts again from DashboardPage.
        foreach (var (tile, page) in new[] { ("workforceBtn", "WorkForcePage"), ("attendanceBtn", "ChannelListPage"),
            ("reportsBtn", "ReportMainPage"), ("textUsersBtn", "TextUsersPage") })
        {
            Assert.Contains("> " + page, phone.Do("tap " + tile));
            Assert.Contains("> DashboardPage", phone.Do("tap leftBtnLayout"));
        }
        // The count opens the statistics once they are downloaded; the page polls for them every second.
        phone.Do("tap attendanceText");
        Assert.Contains("> GraphicalDashboardPage", phone.WaitFor("> GraphicalDashboardPage"));
        Assert.Contains("> DashboardPage", phone.Do("tap leftBtnLayout"));
        Assert.Contains("> BaseSystemPage", phone.Do("tap systemBtn"));
    }

    [Fact]
    public void TappingACountOfZeroShowsNoOnsiteWorkers()
    {
        using var server = new Server();
        // Seeded before sign-in: P3001 is placed offsite on S34, so the count for that site starts
        // at 0.
        server.Admin("event", "S34", new { @object = "P3001", zone = "offsite", minutes_ago = 0 });
        using var phone = new Phone();
        // site: 1 picks the second row of the job-site list, which is expected to be Mesa Clinic.
        string dashboard = phone.SignInToDashboard(server, "admin", "admin123", site: 1);
        Assert.Contains("Title: \"Mesa Clinic\"", dashboard);
        Assert.Contains("attendanceText: \"0\"", dashboard);

        string screen = phone.Do("tap attendanceText");
        Assert.Contains("\"No Onsite Workers\"", screen);
        Assert.Contains("> DashboardPage", screen);
    }

    [Fact]
    public void RefreshAllAsksThenFetchesTheUpdatesAndTheNewCount()
    {
        using var server = new Server();
        using var phone = new Phone();
        Assert.Contains("attendanceText: \"3\"", phone.SignInToDashboard(server, "admin", "admin123"));
        // An extra onsite event is added while the phone still shows 3, so only a fetch can move
        // the label to 4.
        server.Admin("event", "S12", new { @object = "P1004", zone = "S12.zone.site", minutes_ago = 1 });

        Assert.Contains("\"Do you want to fetch updated data?\"", phone.Do("tap refreshBtn"));
        // Taken before answering NO, so the later Skip(before) covers the requests from both the
        // NO and the YES answers.
        int before = server.Requests().Count;
        Assert.Contains("attendanceText: \"3\"", phone.Do("answer NO"));
        Assert.DoesNotContain(server.Requests().Skip(before), r => (string)r["route"] == "/api/v1/subcontractor/");

        phone.Do("tap refreshBtn");
        phone.Do("answer YES");
        // The label must equal the server's own head_count, and WaitFor waits for 4, so the app
        // and the server must agree on 4.
        Assert.Contains("label attendanceText: \"" + (int)server.State("S12")["head_count"] + "\"", phone.WaitFor("attendanceText: \"4\""));
        var routes = server.Requests().Skip(before).Select(r => (string)r["method"] + " " + (string)r["route"]).ToList();
        // A subset check, so the order of the requests and any extra or repeated ones do not
        // matter; all six routes must be present.
        Assert.Subset(new HashSet<string>(routes), new HashSet<string> { "GET /api/v3/attendance/", "GET /api/v1/subcontractor/",
            "GET /api/v1/channel/", "GET /api/v1/device/", "GET /api/v1/trade/", "POST /app/v2/sensor-event/" });
    }

    [Fact]
    public void RefreshAllOfflineAsksToCheckTheNetwork()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        // With the network off, refresh fails straight away with the connectivity message.
        phone.Do("network off");
        Assert.Contains("\"Please check your network connectivity\"", phone.Do("tap refreshBtn"));
    }

    [Fact]
    public void AttendanceTimerRefreshesTheCountInTheForeground()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        server.Admin("event", "S12", new { @object = "P1004", zone = "S12.zone.site", minutes_ago = 1 });

        // No tap is made here: only moving the phone's clock on by 300000 has to bring the count
        // to 4.
        phone.Do("skip 300000");
        Assert.Contains("label attendanceText: \"" + (int)server.State("S12")["head_count"] + "\"", phone.WaitFor("attendanceText: \"4\""));
    }

    [Fact]
    public void LogoutAsksThenEndsTheSessionAndShowsTheLoginPage()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "guard1", "guard123");
        // Sign-in sets this preference to "true"; logout is expected to reset it to "false".
        Assert.Equal("true", phone.Pref("LoginIdentifier"));

        // The double space is part of the expected name text, as in the worker names with no
        // middle initial.
        Assert.Contains("\"You are logged in as Gary  Gate. Do you want to logout of the application?\"", phone.Menu("LOGOUT"));
        // Answering NO leaves the user signed in on the dashboard.
        Assert.Contains("> DashboardPage", phone.Do("answer NO"));
        phone.Menu("LOGOUT");
        string login = phone.Do("answer YES");
        Assert.Contains("> LoginPage", login);
        // Logout also clears the username field and the three preferences checked below.
        Assert.Contains("entry userNameText: \"\"", login);
        Assert.Equal("false", phone.Pref("LoginIdentifier"));
        Assert.Equal("false", phone.Pref("JobSiteIndentifier"));
        Assert.Equal("", phone.Pref("JobsitedetailCode"));
    }

    [Fact]
    public void ADifferentUserThanLastTimeIsAskedForTheEulaAgain()
    {
        using var server = new Server();
        using var phone = new Phone();
        // guard1 reaches the dashboard without a EULA page, but jdoe, signing in after guard1, is
        // shown it.
        phone.SignInToDashboard(server, "guard1", "guard123");
        phone.Menu("LOGOUT");
        phone.Do("answer YES");

        phone.Do("type userNameText jdoe");
        phone.Do("type passwordText pass123");
        phone.Do("tap SIGN IN");
        Assert.Contains("> Eulapage", phone.WaitFor("> Eulapage"));
    }

    [Fact]
    public void AboutShowsTheVersionAndTheDeviceId()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "guard1", "guard123");

        string about = phone.Menu("ABOUT");
        Assert.Contains("> AboutPage", about);
        // The expected version is versionName, a dot and versionCode, read from the manifest the
        // build produced.
        var manifest = XDocument.Load(Build.Output("002_pridetroDroid", "AndroidManifest.xml")).Root;
        XNamespace android = "http://schemas.android.com/apk/res/android";
        Assert.Contains($"label version: \"{manifest.Attribute(android + "versionName").Value}.{manifest.Attribute(android + "versionCode").Value}\"", about);
        // android_id is read from the phone's own settings file, the same source the app is
        // expected to use.
        string androidId = XDocument.Load(Path.Combine(phone.DataDirectory, "system", "settings_secure.xml")).Root
            .Elements("string").Single(e => (string)e.Attribute("name") == "android_id").Value;
        // Uppercased, stripped of everything but A to Z and digits, then cut to its last 15
        // characters; Math.Min keeps the range valid for shorter ids. Example: "a1b2c3d4e5f6a7b8"
        // becomes "A1B2C3D4E5F6A7B8", then "1B2C3D4E5F6A7B8".
        string serial = Regex.Replace(androidId.ToUpperInvariant(), "[^A-Z0-9]", "");
        Assert.Contains($"label: \"{serial[^Math.Min(15, serial.Length)..]}\"", about);
    }

    [Fact]
    public void DeveloperSettingsRefuseARelativeUrlAndAskBeforeLeavingUnsaved()
    {
        using var server = new Server();
        using var phone = new Phone();
        // On the login page, loginLayout opens the developer settings.
        string settings = phone.Do("tap loginLayout");
        Assert.Contains("switch DeveloperSwitch: off", settings);
        // The default URL is captured so it can be compared after the unsaved change is discarded.
        string defaultUrl = Regex.Match(settings, "entry platformURLText: \"([^\"]*)\"").Groups[1].Value;
        phone.Do("tap DeveloperSwitch");
        // "_ua/" has no scheme or host, so saving is refused and the page stays open.
        phone.Do("type platformURLText _ua/");
        string refused = phone.Do("tap save");
        Assert.Contains("\"Platform URL field is invalid\"", refused);
        Assert.Contains("> DeveloperSettingsPage", refused);
        phone.Do("answer OK");

        Assert.Contains("\"The changes are unsaved. Do you want to save them before moving away?\"", phone.Do("back"));
        // Answering NO discards the edit: the switch is back off and the URL field shows the
        // default again and is disabled.
        Assert.Contains("> LoginPage", phone.Do("answer NO"));
        settings = phone.Do("tap loginLayout");
        Assert.Contains("switch DeveloperSwitch: off", settings);
        Assert.Contains($"entry platformURLText: \"{defaultUrl}\" [disabled]", settings);

        phone.Do("tap DeveloperSwitch");
        // UseServer is never called in this test, so sign-in can reach the server only through the
        // URL saved by answering YES.
        phone.Do("type platformURLText " + server.PlatformUrl);
        phone.Do("back");
        Assert.Contains("> LoginPage", phone.Do("answer YES"));
        phone.Do("type userNameText guard1");
        phone.Do("type passwordText guard123");
        phone.Do("tap SIGN IN");
        Assert.Contains("> JobsiteSelectionPage", phone.WaitFor("Harbor Tower"));
    }
}

/// <summary>Steps and readings the session tests share.</summary>
static class SessionJobs
{
    /// <summary>
    /// One client is shared by every admin read in the helpers.
    /// </summary>
    static readonly HttpClient http = new HttpClient();

    /// <summary>From the login page of a fresh device: signs in a user whose EULA is accepted, up to the job-site list.</summary>
    public static string SignInToJobsites(this Phone phone, Server server, string user, string password)
    {
        // The server must be set before the sign-in tap, since that tap is what reaches it.
        phone.UseServer(server);
        phone.Do("type userNameText " + user);
        phone.Do("type passwordText " + password);
        phone.Do("tap SIGN IN");
        // "Harbor Tower" is the first job site, and its appearance is taken as the site list
        // having loaded.
        return phone.WaitFor("Harbor Tower");
    }

    /// <summary>Opens the page's drop-down menu and picks the item.</summary>
    public static string Menu(this Phone phone, string item)
    {
        // RightBtn opens the menu, and the item is then tapped by its text.
        phone.Do("tap RightBtn");
        return phone.Do("tap " + item);
    }

    /// <summary>The requests the server received, oldest first.</summary>
    public static List<JObject> Requests(this Server server) =>
        JArray.Parse(http.GetStringAsync(server.Url + "/_admin/requests").Result).Cast<JObject>()
            .Where(r => !((string)r["path"]).StartsWith("/_admin")).ToList();

    /// <summary>The server's record of a user.</summary>
    public static JObject User(this Server server, string id) =>
        server.State("S12")["users"].Cast<JObject>().Single(u => (string)u["id"] == id);
}
