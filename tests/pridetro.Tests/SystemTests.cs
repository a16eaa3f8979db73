/*
 * Drives the System page through the emulated phone and the test server: the company tab's sorting
 * and search, edit and add validation with saving to the server and SQLite, the device tab's
 * search and pull to refresh, an update offer that follows tab switches, and a guard's limited
 * view with its hashes and times. SystemScreens opens the page or a tab, waits for a given text
 * and then for any progress dialog to close. Its Rows method reads the list rows out of the
 * phone's text screen dump, and Labels and LastUpdated build on the same dump.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace pridetro.Tests;

public class SystemTests
{
    [Fact]
    public void CompanyTabListsCompaniesByNameAndSearches()
    {
        using var server = new Server();
        // The extra company is added before sign-in, so it arrives with the site download.
        server.Admin("company", "S12", new { name = "Apex Scaffold", code = "apex", description = "Scaffolding" });
        using var phone = new Phone();
        phone.SignInToDashboard(server);

        string page = phone.OpenSystemPage("Acme Steel");
        // Rows read "name | code" and are sorted by name.
        Assert.Equal(new[] { "Acme Steel | acme", "Apex Scaffold | apex", "Bolt Electric | bolt", "Crane and Co | crane" },
            SystemScreens.Rows(page, "CompanyListView"));

        // "bo" leaves one company, and clearing the search brings all four back.
        Assert.Equal(new[] { "Bolt Electric | bolt" }, SystemScreens.Rows(phone.Do("type searchBar bo"), "CompanyListView"));
        Assert.Equal(4, SystemScreens.Rows(phone.Do("type searchBar "), "CompanyListView").Length);
    }

    [Fact]
    public void EditedCompanyChecksItsCodeThenSavesToServerAndSQLiteAndTheListReloads()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.OpenSystemPage("Acme Steel");

        // Row 2 is the third company by name.
        Assert.Contains("label: \"Lifting equipment\"", phone.Do("pick CompanyListView 2"));
        Assert.Contains("Title: \"Edit Company\"", phone.Do("tap RightBtn"));
        // A "#" in the code fails the app's own check before anything is sent.
        phone.Do("type editCodeText #crane");
        Assert.Contains("Company code is invalid\"", phone.Do("tap saveBtn"));
        phone.Do("answer OK");

        phone.Do("type editCompanyText Crane Hire");
        // With the code left empty, the saved code becomes the lower-cased name: "Crane Hire"
        // gives "crane hire".
        phone.Do("type editCodeText ");
        string saved = phone.Do("tap saveBtn");
        Assert.Contains("\"Company Updated Successfully!\"", saved);
        Assert.Contains("label: \"crane hire\"", saved);
        phone.Do("answer OK");

        Assert.Contains("Crane Hire | crane hire", SystemScreens.Rows(phone.Do("back"), "CompanyListView"));
        var company = ((JArray)server.State("S12")["companies"]).Single(c => (string)c["id"] == "C3");
        Assert.Equal(("Crane Hire", "crane hire"), ((string)company["name"], (string)company["code"]));
        Assert.Equal("crane hire", phone.Sql("select code from CompanyDetails where id = ? and name = ?", "C3", "Crane Hire"));
    }

    [Fact]
    public void ACompanyRenamedToANameTakenOnTheServerSaysSoAndKeepsItsName()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.OpenSystemPage("Acme Steel");

        phone.Do("pick CompanyListView 2");
        phone.Do("tap RightBtn");
        phone.Do("type editCompanyText Bolt Electric");
        // The server refuses a name another company already holds; after OK and back, the company
        // keeps its old name both in the detail view and in the list.
        Assert.Contains("[alert] \"ERROR\" \"Updating Company Failed\"", phone.Do("tap saveBtn"));
        phone.Do("answer OK");
        Assert.Contains("label: \"Crane and Co\"", phone.Do("back"));
        Assert.Contains("Crane and Co | crane", SystemScreens.Rows(phone.Do("back"), "CompanyListView"));
    }

    [Fact]
    public void AddedCompanyIsPostedAndShowsInTheListAndInTheWorkerFormsPicker()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.OpenSystemPage("Acme Steel");

        Assert.Contains("AddCompanyPage", phone.Do("tap ADD COMPANY"));
        // An empty name is refused first, then a name already in the list.
        Assert.Contains("\"Company name is invalid\"", phone.Do("tap saveBtn"));
        phone.Do("answer OK");
        phone.Do("type nameText Bolt Electric");
        Assert.Contains("\"Company already exists\"", phone.Do("tap saveBtn"));
        phone.Do("answer OK");

        phone.Do("type nameText Delta Formwork");
        phone.Do("type descriptionText Concrete forms");
        string list = phone.Do("tap saveBtn");
        Assert.Contains("\"Company Enrollment is successful\"", list);
        Assert.Contains("Delta Formwork | delta formwork", SystemScreens.Rows(list, "CompanyListView"));
        var company = ((JArray)server.State("S12")["companies"]).Single(c => (string)c["name"] == "Delta Formwork");
        // As with edits, a new company's code is its lower-cased name.
        Assert.Equal("delta formwork", (string)company["code"]);
        Assert.Equal("Delta Formwork", phone.Sql("select name from CompanyDetails where id = ?", (string)company["id"]));

        phone.Do("answer OK");
        phone.Do("back");
        phone.Do("tap WORKFORCE");
        phone.WaitFor("Ann  Lee");
        phone.Do("tap RightBtn");
        phone.WaitFor("Enroll New Worker");
        // The new company also appears in the company picker of the worker enrollment form.
        Assert.Contains("Delta Formwork", SystemScreens.Rows(phone.Do("tap companyText"), "listView"));
    }

    [Fact]
    public void DeviceTabSearchesAndPullFetchesTheDevicesAgainByStatus()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.OpenSystemPage("Acme Steel");
        string devices = phone.ShowTab("DEVICE", "Pull to Refresh");
        // The first load's time, which the pull below must move forward.
        DateTime loaded = SystemScreens.LastUpdated(devices);
        Assert.Equal(new[] { "Gate reader", "Lobby reader", "Roof reader" }, SystemScreens.Labels(devices, "DeviceListView"));
        Assert.Equal(new[] { "Roof reader" }, SystemScreens.Labels(phone.Do("type searchBar roof"), "DeviceListView"));
        phone.Do("type searchBar ");

        server.Admin("device", "S12", new { device_id = "hoist-reader-S12", device_type = "area_reader", entity_id = "S12", device_lable = "Hoist reader", model = "GR-300" });
        // Pulling the list fetches the devices again, so the device the server added after the
        // first load appears.
        string pulled = phone.Do("pull DeviceListView");
        Assert.Equal(new[] { "Gate reader", "Lobby reader", "Hoist reader", "Roof reader" }, SystemScreens.Labels(pulled, "DeviceListView"));
        DateTime refreshed = SystemScreens.LastUpdated(pulled);
        // The new time is later than the first load and within a minute of now.
        Assert.True(refreshed > loaded && Math.Abs((DateTime.Now - refreshed).TotalSeconds) < 60, pulled);
        Assert.Equal("ON", phone.Sql("select status from DeviceDetails where deviceLabel = ?", "Hoist reader"));
    }

    [Fact]
    public void AnUpdateThatArrivesOnTheDeviceTabIsOfferedBackOnTheCompanyTab()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.OpenSystemPage("Acme Steel");
        phone.ShowTab("DEVICE", "Pull to Refresh");

        server.Admin("person", "S12", new { first_name = "Zed", last_name = "Quill", company = "C1", trade = "Forklifting" });
        // The heartbeat updates the info hash, but the device tab shows no Tap to Update offer.
        Assert.DoesNotContain("Tap to Update", phone.Do("skip 60000"));
        Assert.True(phone.Eventually(() => phone.Pref("InfoHashKey") == (string)server.State("S12")["info_hash"]));
        // Switching back to the company tab shows the offer for the same update.
        Assert.Contains("Tap to Update", phone.ShowTab("COMPANY", "Acme Steel"));
    }

    [Fact]
    public void GuardOpensOnDevicesWithoutTheCompanyTabAndStatusShowsTheHashes()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "guard1", "guard123");

        string page = phone.OpenSystemPage("Gate reader");
        // The company tab is disabled for the guard, so the page opens on devices and lists two of
        // them.
        Assert.Contains("\"COMPANY\" [disabled]", page);
        Assert.DoesNotContain("CompanyListView", page);
        Assert.Equal(new[] { "Gate reader", "Roof reader" }, SystemScreens.Labels(page, "DeviceListView"));
        Assert.Contains("is disabled", phone.Do("tap COMPANY"));

        var state = server.State("S12");
        // The status tab shows the whitelist hash and the info hash, and two timestamps that must
        // both lie within the last two minutes.
        string status = phone.ShowTab("STATUS", (string)state["wlh"]);
        Assert.Contains($"label: \"{(long)state["info_hash"]}\"", status);
        var times = Regex.Matches(status, "label: \"(\\d\\d [A-Z][a-z]+ \\d{4} \\d\\d:\\d\\d:\\d\\d)\"")
            .Select(m => DateTime.ParseExact(m.Groups[1].Value, "dd MMMM yyyy HH:mm:ss", CultureInfo.InvariantCulture)).ToList();
        Assert.Equal(2, times.Count);
        Assert.All(times, t => Assert.InRange((DateTime.Now - t).TotalMinutes, 0, 2));
    }
}

/// <summary>The System page (companies, devices, status) on the device screen.</summary>
static class SystemScreens
{
    /// <summary>
    /// Taps the dashboard's SYSTEM tile and waits past the page's 10 s set-up until the text shows
    /// and the tab switch's progress dialog is gone.
    /// </summary>
    public static string OpenSystemPage(this Phone phone, string shown)
    {
        phone.Do("tap SYSTEM");
        phone.WaitFor(shown);
        return phone.Settled();
    }

    /// <summary>Taps a tab of the page and waits until the text shows and the switch is done.</summary>
    public static string ShowTab(this Phone phone, string tab, string shown)
    {
        phone.Do("tap " + tab);
        phone.WaitFor(shown);
        return phone.Settled();
    }

    static string Settled(this Phone phone)
    {
        string screen = phone.Do("show");
        // Re-reads the screen every 100 ms while a progress dialog shows, up to 40 times (about 4
        // s), and returns the last screen.
        for (int i = 0; i < 40 && screen.Contains("[progress]"); i++)
            screen = phone.Do("wait 100");
        return screen;
    }

    /// <summary>The row texts of a list on the screen.</summary>
    public static string[] Rows(string screen, string list)
    {
        var rows = new List<string>();
        bool inList = false;
        foreach (string line in screen.Split('\n'))
        {
            // A numbered "list" line starts a list, and capture is on only when its name matches.
            // A row line inside it adds its quoted text, so "4   row[0]: \"Acme Steel | acme\""
            // gives "Acme Steel | acme". Any other numbered line ends the capture.
            if (Regex.IsMatch(line, "^ *\\d+ list "))
                inList = line.Contains(" list " + list + ":");
            else if (inList && Regex.Match(line, "^ *\\d+ +row\\[[\\d.]+\\]: \"(.*)\"") is { Success: true } row)
                rows.Add(row.Groups[1].Value);
            else if (Regex.IsMatch(line, "^ *\\d+ \\S"))
                inList = false;
        }
        return rows.ToArray();
    }

    /// <summary>The first field (the device label) of each row of a list.</summary>
    public static string[] Labels(string screen, string list) =>
        Rows(screen, list).Select(r => r.Split(" | ")[0]).ToArray();

    /// <summary>The time of the "Last updated:" label.</summary>
    public static DateTime LastUpdated(string screen) =>
        DateTime.ParseExact(Regex.Match(screen, "\"Last updated:([^\"]+)\"").Groups[1].Value, "dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
}
