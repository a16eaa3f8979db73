/*
 * Covers the dashboard's statistics bars, the worker list under each bar, report periods and the
 * report page, broadcast text, Text Me When subscriptions, and what a guard is not shown. Each
 * test builds its own Server and Phone. Expected values are computed from the server's state JSON
 * through the Reports helpers, so the checks follow the seeded data instead of fixed counts.
 * Person and Onsite build names and companies the way the app shows them, and AssertBars checks a
 * tab's bars against a grouping. AttendanceQuery and AttendanceFor replay the app's last
 * attendance request to get the same answer the app got.
 */
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace pridetro.Tests;

public class ReportsTests
{
    /// <summary>
    /// After the events below, company, zone and trade bars must show counts, percentages of the
    /// largest bar and largest-first order. The ALL tab must list everyone by first name.
    /// </summary>
    [Fact]
    public void CountOpensStatisticsWithGroupsScaledToTheLargestAndSorted()
    {
        using var server = new Server();
        // Bolt Electric gets two onsite workers and Acme Steel drops to one, against the order the
        // companies are stored in.
        server.Admin("event", "S12", new { @object = "P1005", zone = "S12.zone.site", minutes_ago = 0 });
        // This moves person P1001 offsite, so it drops out of every bar.
        server.Admin("event", "S12", new { @object = "P1001", zone = "offsite", minutes_ago = 0 });
        using var phone = new Phone();
        phone.Dashboard(server);
        // Read after the events, so the expected groups already include both changes.
        var onsite = server.Onsite("S12");

        string screen = phone.OpenStatistics();
        // The statistics header button shows the total number of workers onsite.
        Assert.Contains($"button RightBtn: \"{onsite.Count}\"", screen);
        Reports.AssertBars(screen, onsite.GroupBy(w => w.Company));
        Reports.AssertBars(phone.Do("tap ZONE"), onsite.GroupBy(w => w.Zone));
        Reports.AssertBars(phone.Do("tap TRADE"), onsite.GroupBy(w => w.Trade));

        screen = phone.Do("tap ALL");
        // Ordinal order matches how the ALL tab sorts first names.
        var byFirstName = onsite.OrderBy(w => w.FirstName, StringComparer.Ordinal).ToList();
        for (int i = 0; i < byFirstName.Count; i++)
            Assert.Contains($"row[{i}]: \"{byFirstName[i].Name} | {byFirstName[i].Trade}\"", screen);
        // The lower-case surname still finds the worker, which shows that this search also ignores
        // case. The test assumes that surname is unique among onsite workers.
        screen = phone.Do("type searchBar " + byFirstName[^1].LastName.ToLowerInvariant());
        Assert.Contains("list AllTabList: 1 row", screen);
        Assert.Contains($"row[0]: \"{byFirstName[^1].Name} |", screen);
    }

    [Fact]
    public void CountOfWorkersWithoutACompanyOpensStatisticsWithThemUnderAll()
    {
        using var server = new Server();
        // Clears the company of person P3001, so this worker fits no company group.
        server.Admin("person", "S34", new { id = "P3001", company = "" });
        using var phone = new Phone();
        phone.Dashboard(server, "admin", "admin123", site: 1);

        // The worker without a company still counts in the total and is listed under ALL.
        Assert.Contains("button RightBtn: \"1\"", phone.OpenStatistics());
        Assert.Contains("row[0]: \"Frank  Ortiz | Electrical\"", phone.Do("tap ALL"));
    }

    [Fact]
    public void BarOpensItsOnsiteWorkersWithSearchDetailAndExport()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.Dashboard(server);
        var onsite = server.Onsite("S12");
        // The largest company group with its workers in ordinal name order. This is what the first
        // bar and its detail list should hold.
        var top = onsite.GroupBy(w => w.Company).OrderByDescending(g => g.Count()).First().OrderBy(w => w.Name, StringComparer.Ordinal).ToList();

        phone.OpenStatistics();
        // Bar 0 is the largest group, because the bars are sorted largest first.
        phone.Do("pick DashboardGraphicListView 0");
        string screen = phone.WaitFor("StatisticsDetailPage");
        // "row" without a trailing "s" matches both "1 row" and "N rows".
        Assert.Contains($"list WorkerListView: {top.Count} row", screen);
        Assert.Contains($"-- {top[0].Company} --", screen);
        for (int i = 0; i < top.Count; i++)
            Assert.Contains($"row[0.{i}]: \"{top[i].Name} | {top[i].Trade}\"", screen);

        screen = phone.Do("type searchBar " + top[^1].LastName);
        Assert.Contains("list WorkerListView: 1 row", screen);
        // A query that matches no one shows the empty-list message.
        Assert.Contains("No workers found", phone.Do("type searchBar zzz"));
        // Typing with no text clears the search, which brings back the full list for the pick
        // below.
        phone.Do("type searchBar");

        phone.Do("pick WorkerListView 0.0");
        screen = phone.WaitFor("WorkerDetailPage");
        Assert.Contains($"label workerName: \"{top[0].Name}\"", screen);
        Assert.Contains($"label workerCompany: \"{top[0].Company}\"", screen);
        phone.Do("back");

        // The bar's detail page exports the same worker report file.
        Assert.Contains("WorkerReport.csv", phone.Do("tap Export"));
    }

    [Fact]
    public void ReportPeriodsSetTheirDatesAndAnEmptyPeriodIsReported()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.Dashboard(server);
        DateTime today = DateTime.Today;

        string screen = phone.Do("tap reportsBtn");
        // The report page opens with today's date as the start.
        Assert.Contains($"entry startPickerEntry: \"{today:dd-MM-yyyy}\"", screen);
        screen = phone.Do("tap Yesterday");
        Assert.Contains($"entry startPickerEntry: \"{today.AddDays(-1):dd-MM-yyyy}\"", screen);
        Assert.Contains($"entry endPickerEntry: \"{today.AddDays(-1):dd-MM-yyyy}\"", screen);
        screen = phone.Do("tap Last 7 Days");
        // Last 7 Days goes back seven days from today, with today as the end.
        Assert.Contains($"entry startPickerEntry: \"{today.AddDays(-7):dd-MM-yyyy}\"", screen);
        Assert.Contains($"entry endPickerEntry: \"{today:dd-MM-yyyy}\"", screen);

        phone.Do("tap Custom");
        // The start goes back at most the custom limit of 30 days.
        Assert.Contains($"date startDatePicker: {today.AddDays(-30):yyyy-MM-dd}", phone.Do($"type startDatePicker {today.AddDays(-40):yyyy-MM-dd}"));
        // An end before the start pulls the start back to it.
        screen = phone.Do($"type endDatePicker {today.AddDays(-31):yyyy-MM-dd}");
        Assert.Contains($"date startDatePicker: {today.AddDays(-31):yyyy-MM-dd}", screen);
        Assert.Contains($"date endDatePicker: {today.AddDays(-31):yyyy-MM-dd}", screen);

        // The period is chosen so that the server has no attendance in it, which gives the
        // empty-period message.
        screen = phone.Do("tap GET REPORT");
        Assert.Contains("No worker data available for the selected timeperiod!", screen);
        string query = server.AttendanceQuery();
        // Dates are sent as midnight, with %20 for the space. The end is the day after the chosen
        // end: an end of 31 days ago gives end_date 30 days ago.
        Assert.Contains($"start_date={today.AddDays(-31):yyyy-MM-dd}%2000:00:00.000", query);
        Assert.Contains($"end_date={today.AddDays(-30):yyyy-MM-dd}%2000:00:00.000", query);
    }

    [Fact]
    public void ReportGroupsTheServersAttendanceByCompanyWithItsHours()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.Dashboard(server);

        phone.Do("tap reportsBtn");
        phone.Do("tap GET REPORT");
        string screen = phone.WaitFor("ReportsDetailPage");

        // What the server answers for the period the app asked for.
        var rows = server.AttendanceFor(server.AttendanceQuery());
        var state = server.State("S12");
        // Rows without a person are left out of the groups but still count under People below.
        // Hours come from each row's first record.
        var persons = rows.Where(r => r["person"] != null).Select(r => new
        {
            Worker = Reports.Person(state, (string)r["person"]),
            Hours = (double)r["records"][0]["time"],
        }).ToList();
        // Groups are sorted by company name in ordinal order, the order the report lists them in.
        var groups = persons.GroupBy(p => p.Worker.Company).OrderBy(g => g.Key, StringComparer.Ordinal).ToList();
        Assert.Matches($"label: \"{rows.Count}\"\\s+\\d+ label: \"People\"", screen);
        Assert.Matches($"label: \"{groups.Count}\"\\s+\\d+ label: \"Companies\"", screen);
        // The hours are summed as decimals and rounded with Math.Round's default to-even rule on
        // midpoints.
        Assert.Matches($"label: \"{Math.Round(rows.Sum(r => Convert.ToDecimal((double)r["records"][0]["time"])))}\"\\s+\\d+ label: \"Hours\"", screen);
        for (int g = 0; g < groups.Count; g++)
        {
            // Each section header pairs the company with the sum of its workers' hours, written in
            // the HoursText style.
            Assert.Contains($"-- {groups[g].Key} | {Reports.HoursText(groups[g].Sum(p => p.Hours))} --", screen);
            var workers = groups[g].OrderBy(p => p.Worker.Name, StringComparer.Ordinal).ToList();
            for (int r = 0; r < workers.Count; r++)
                Assert.Contains($"row[{g}.{r}]: \"{workers[r].Worker.Name} | {Reports.HoursText(workers[r].Hours)}\"", screen);
        }

        var one = persons[0].Worker;
        screen = phone.Do("type searchBar " + one.FirstName.ToLowerInvariant());
        // The expected count includes every worker whose full name contains that first name, not
        // only the chosen one.
        int found = persons.Count(p => p.Worker.Name.ToLowerInvariant().Contains(one.FirstName.ToLowerInvariant()));
        Assert.Contains($"list reportListView: {found} row", screen);
        phone.Do("pick reportListView 0.0");
        // The first result, row 0.0, must be the chosen worker.
        Assert.Contains($"label workerName: \"{one.Name}\"", phone.WaitFor("WorkerDetailPage"));
        phone.Do("back");

        Assert.Contains("WorkerReport.csv", phone.Do("tap EXPORT"));
    }

    [Fact]
    public void BroadcastToACompanyIsCutAt160AndShowsTheServersStatus()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.Dashboard(server);

        string screen = phone.Do("tap textUsersBtn");
        Assert.Contains("button currentSelectedTab: \"BROADCAST TEXT\"", screen);
        phone.Do("tap selectRecipientCategory");
        phone.PickRow("popupListView", "Company");
        Assert.Contains("label: \"Tap to select company\"", phone.Do("tap saveBtn"));
        phone.Do("tap selectEntityLayout");
        phone.WaitFor("CompanyListPage");
        screen = phone.PickRow("listView", "Bolt Electric");
        // SEND stays disabled after the company is picked, because no message has been typed yet.
        Assert.Contains("button submitBtn: \"SEND\" [disabled]", screen);

        screen = phone.Do("type textMessage " + new string('x', 161));
        // After the alert the text is cut to 160 characters, as the length check on the sent
        // request confirms.
        Assert.Contains("\"Text message can have a maximum length of 160 characters!\"", screen);
        phone.Do("answer OK");
        screen = phone.Do("tap submitBtn");

        var state = server.State("S12");
        // The payload is the first element of m.p in the last broadcast request the server
        // received.
        var sent = (JObject)state["received"].Last(r => (string)r["what"] == "broadcast text")["body"]["m"]["p"][0];
        Assert.Equal("Company", (string)sent["broadcast_to"]);
        Assert.Equal("C2", (string)sent["company_id"]);
        Assert.Equal(160, ((string)sent["broadcast_content"]).Length);
        var broadcast = state["broadcasts"].Last();
        // The status line reports the recipient count and the valid count, with Sent equal to
        // Valid.
        int total = broadcast["recipients"].Count(), valid = broadcast["sent_to"].Count();
        Assert.Contains("\"SUCCESS\"", screen);
        Assert.Contains($"Total {total}\tValid {valid}\tSent {valid}", screen);
    }

    [Fact]
    public void TextMeWhenWithoutBroadcastFeatureChecksDateOrderAndSubscribes()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.Dashboard(server, site: 1);
        DateTime today = DateTime.Today;

        string screen = phone.Do("tap textUsersBtn");
        Assert.Contains("label Title: \"Text Me When\"", screen);
        Assert.DoesNotContain("BROADCAST TEXT", screen);
        phone.Do("tap selectRecipientCategory");
        phone.PickRow("popupListView", "Person");
        phone.Do("tap saveBtn");
        phone.Do("tap selectEntityLayout");
        phone.WaitFor("WorkerSelectionPage");
        screen = phone.Do("pick GroupedView 0.0");
        // The chosen worker's name is read from the label under selectEntityLayout, to check it
        // against the stored subscription later.
        string name = Regex.Match(screen, "tap selectEntityLayout\\s+\\d+\\s+label: \"([^\"]+)\"").Groups[1].Value;
        phone.Do("tap selectDuration");
        phone.PickRow("popupListView", "Custom");
        phone.Do("tap saveBtn");

        phone.Do($"type startDatePicker {today.AddDays(3):yyyy-MM-dd}");
        phone.Do($"type endDatePicker {today.AddDays(1):yyyy-MM-dd}");
        int before = server.State("S34")["textme"].Count();
        Assert.Contains("\"ERROR\" \"Choose Proper Start and End Date\"", phone.Do("tap submitBtn"));
        phone.Do("answer OK");
        // The rejected submit stored no subscription.
        Assert.Equal(before, server.State("S34")["textme"].Count());

        phone.Do($"type endDatePicker {today.AddDays(5):yyyy-MM-dd}");
        Assert.Contains("\"SUCCESS\" \"TextMe Subscription was sent successfully!\"", phone.Do("tap submitBtn"));
        var state = server.State("S34");
        Assert.Equal(before + 1, state["textme"].Count());
        var request = state["textme"].Last()["request"];
        var zone = TimeZoneInfo.FindSystemTimeZoneById((string)state["entity"]["timezone"]);
        Assert.Equal("Person", (string)request["textme_type"]);
        Assert.Equal(name, Reports.Person(state, (string)request["textme_id"]).Name);
        // Dates are midnight in the site's time zone. The end is the day after the chosen end, so
        // an end of today+5 is stored as midnight of today+6.
        Assert.Equal(Reports.UnixSeconds(today.AddDays(3), zone), (long)request["start_date"]);
        Assert.Equal(Reports.UnixSeconds(today.AddDays(6), zone), (long)request["end_date"]);
    }

    [Fact]
    public void GuardGetsNoStatisticsExport()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.Dashboard(server, "guard1", "guard123");

        string screen = phone.OpenStatistics();
        Assert.Contains("list DashboardGraphicListView", screen);
        Assert.DoesNotContain("Export", screen);
        phone.Do("pick DashboardGraphicListView 0");
        screen = phone.WaitFor("StatisticsDetailPage");
        Assert.Contains("list WorkerListView", screen);
        Assert.DoesNotContain("Export", screen);
    }
}

/// <summary>An onsite person as the app shows it.</summary>
record OnsiteWorker(string Id, string Name, string FirstName, string LastName, string Company, string Trade, string Zone);

/// <summary>
/// Helpers for the statistics and report tests. Persons, companies and zones are looked up in the
/// server's state JSON, and attendance is requested over HTTP.
/// </summary>
static class Reports
{
    /// <summary>
    /// One HttpClient is shared by the admin and attendance requests of all tests.
    /// </summary>
    static readonly HttpClient Http = new HttpClient();

    /// <summary>Signs in to the site and checks that the dashboard, not only its count, is shown.</summary>
    public static string Dashboard(this Phone phone, Server server, string user = "jdoe", string password = "pass123", int site = 0)
    {
        string screen = phone.SignInToDashboard(server, user, password, site);
        // The first screen can arrive before the dashboard, so this waits for the onsite caption
        // before the final check.
        if (!screen.Contains("> DashboardPage"))
            screen = phone.WaitFor("Onsite Workers");
        Assert.True(screen.Contains("> DashboardPage"), screen);
        return screen;
    }

    /// <summary>Taps the onsite count on the dashboard and waits for the statistics page.</summary>
    public static string OpenStatistics(this Phone phone)
    {
        phone.Do("tap countDisplayLayout");
        return phone.WaitFor("GraphicalDashboardPage");
    }

    /// <summary>Picks the row of a list that shows the text.</summary>
    public static string PickRow(this Phone phone, string list, string text)
    {
        // Reads the current screen without a command. The index may be dotted for grouped lists.
        var row = Regex.Match(phone.Screen, "row\\[([\\d.]+)\\]: \"" + Regex.Escape(text) + "\"");
        Assert.True(row.Success, $"no row \"{text}\" in\n{phone.Screen}");
        return phone.Do($"pick {list} {row.Groups[1].Value}");
    }

    /// <summary>A person of the site as the app names it, with company name and trade.</summary>
    public static OnsiteWorker Person(JObject state, string id)
    {
        // First throws if the person id is unknown. A company id with no match, such as an empty
        // one, gives a null company name.
        var p = state["persons"].First(x => (string)x["id"] == id);
        string company = (string)state["companies"].FirstOrDefault(c => (string)c["id"] == (string)p["company"])?["name"];
        // The title is joined with no space, and the middle name always sits between two spaces.
        // For example, first "A", empty middle and last "B" give "A  B".
        string name = (string)p["title"] + (string)p["first_name"] + " " + (string)p["middle_name"] + " " + (string)p["last_name"];
        // Zone is left null here, and Onsite fills it in.
        return new OnsiteWorker(id, name, (string)p["first_name"], (string)p["last_name"], company, (string)p["trade"], null);
    }

    /// <summary>The persons onsite today by the server's attendance, with their last zone's name.</summary>
    public static List<OnsiteWorker> Onsite(this Server server, string site)
    {
        var state = server.State(site);
        // Only the first record's last_zone counts, and "offsite" drops the person. First throws
        // if a zone id has no entry in the zones list.
        return state["attendance_today"]
            .Where(a => a["person"] != null && (string)a["records"][0]["last_zone"] != "offsite")
            .Select(a => Person(state, (string)a["person"]) with
            {
                Zone = (string)state["zones"].First(z => (string)z["id"] == (string)a["records"][0]["last_zone"])["name"]
            }).ToList();
    }

    /// <summary>Each group is a row "title | count | percent of the largest", largest first.</summary>
    public static void AssertBars(string screen, IEnumerable<IGrouping<string, OnsiteWorker>> groups)
    {
        // bars[0] below throws on an empty grouping, so each tab must have at least one onsite
        // worker.
        var bars = groups.OrderByDescending(g => g.Count()).ToList();
        int max = bars[0].Count();
        Assert.Contains($"list DashboardGraphicListView: {bars.Count} row", screen);
        for (int i = 0; i < bars.Count; i++)
        {
            int count = bars[i].Count();
            // Counts 1 and 2 against a maximum of 3 give 33.33 and 66.67, shown as "33" and "67".
            string percent = Math.Round(100.0 * count / max).ToString(CultureInfo.InvariantCulture);
            Assert.Contains($"\"{bars[i].Key} | {count} | {percent}%\"", screen);
            // Ties may come in either order; a larger count always comes first.
            if (i > 0 && count < bars[i - 1].Count())
                Assert.True(screen.IndexOf($"\"{bars[i - 1].Key} |") < screen.IndexOf($"\"{bars[i].Key} |"), screen);
        }
    }

    /// <summary>The query of the last attendance request the app made.</summary>
    public static string AttendanceQuery(this Server server)
    {
        // The admin endpoint lists the requests the app made. The last one on the attendance route
        // gives the app's query string.
        var requests = JArray.Parse(Http.GetStringAsync(server.Url + "/_admin/requests").Result);
        return (string)requests.Last(r => ((string)r["route"]).StartsWith("/api/v3/attendance/"))["query"];
    }

    /// <summary>The server's attendance answer for a query, asked as the signed-in supervisor.</summary>
    public static List<JToken> AttendanceFor(this Server server, string query)
    {
        var request = new HttpRequestMessage(HttpMethod.Get, server.Url + "/_ua/jdoe/api/v3/attendance/" + query);
        // Basic authentication with the same credentials that Dashboard uses by default,
        // base64-encoded as user:password.
        request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("jdoe:pass123")));
        var answer = JObject.Parse(Http.Send(request).Content.ReadAsStringAsync().Result);
        // The answer's m.p array holds one entry per attendance row.
        return answer["m"]["p"].ToList();
    }

    /// <summary>Decimal hours as the report shows them, e.g. 1.5 as "1h 30m".</summary>
    public static string HoursText(double hours)
    {
        var time = TimeSpan.FromHours(hours);
        // The hours are truncated by the int cast, and the minutes come from the time's minute
        // component. For example, 2.75 hours gives "2h 45m".
        return $"{(int)time.TotalHours}h {time.Minutes}m";
    }

    /// <summary>Midnight of a day in the zone, as Unix seconds.</summary>
    public static long UnixSeconds(DateTime day, TimeZoneInfo zone) =>
        new DateTimeOffset(DateTime.SpecifyKind(day.Date, DateTimeKind.Unspecified), zone.GetUtcOffset(day.Date)).ToUnixTimeSeconds();
}
