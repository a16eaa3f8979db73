/*
 * Tests the workforce list, its search, the worker detail page, and enrolling and editing workers,
 * then checks the server's state and the phone's Worker table. The Workforce helpers read the
 * phone's text screen dump. Lines holding "row[n]" are list rows, lines starting "-- " are group
 * headers, and a line holding " list " names the list control above its rows. Choose and SearchBy
 * find a row's index this way and send a "pick" command. Rows and Groups turn the dump into plain
 * name lists for the assertions. WaitLonger repeats WaitFor for slow steps such as enrolling,
 * which end on an alert over the new page.
 */
using Newtonsoft.Json.Linq;

namespace pridetro.Tests;

public class WorkforceTests
{
    [Fact]
    public void WorkforceGroupsByCompanyAndSearchesEachCategory()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");

        // Groups come out in screen order; each one is "company: worker, worker".
        Assert.Equal(new[] { "Acme Steel: Ann  Lee, Carla  Nguyen", "Bolt Electric: Bob J Martinez, Eve  Ross", "Crane and Co: Dev  Patel" },
            Workforce.Groups(phone.Do("tap workforceBtn")));
        // Assets use the same grouping, and tapping Workers returns to the people list before the
        // searches.
        Assert.Equal(new[] { "Crane and Co: Scissor Lift 3" }, Workforce.Groups(phone.Do("tap Assets")));
        phone.Do("tap Workers");

        phone.SearchBy("Trade");
        // Lowercase queries match capitalised values, and each category searches only its own
        // field, so "weld" finds both welders by trade.
        Assert.Equal(new[] { "Bob J Martinez", "Eve  Ross" }, Workforce.Rows(phone.Do("type searchBar weld")));
        phone.SearchBy("Company");
        Assert.Equal(new[] { "Dev  Patel" }, Workforce.Rows(phone.Do("type searchBar crane")));
        phone.SearchBy("Name");
        Assert.Equal(new[] { "Carla  Nguyen" }, Workforce.Rows(phone.Do("type searchBar carla")));
        phone.SearchBy("Tag ID");
        phone.Do("tap openScannerbtn");
        phone.WaitFor("ZXingScannerView");
        // The QR image is fed as a camera frame. Its text lands in searchBar and filters the rows
        // down to the one worker with that tag.
        phone.Do("camera " + Qr.Png("0x0100B2D5"));
        string found = phone.WaitFor("WorkForcePage");
        Assert.Contains("searchBar: \"0x0100B2D5\"", found);
        Assert.Equal(new[] { "Eve  Ross" }, Workforce.Rows(found));
    }

    [Fact]
    public void PullToRefreshFetchesTheWorkforceAgain()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        phone.Do("tap workforceBtn");
        // The person is added on the server only after the list is shown, so Zoe can appear only
        // after a pull.
        server.Admin("person", "S12", new { first_name = "Zoe", last_name = "Quinn", company = "C3", trade = "Carpentry" });

        // Every pull stores what it fetched before the list reloads.
        for (int i = 0; i < 3; i++)
        {
            // Three pulls that give the same groups show that pulling again does not duplicate
            // Zoe.
            phone.Do("pull GroupedView");
            Assert.Equal(new[] { "Acme Steel: Ann  Lee, Carla  Nguyen", "Bolt Electric: Bob J Martinez, Eve  Ross", "Crane and Co: Dev  Patel, Zoe  Quinn" },
                Workforce.Groups(phone.WaitFor("Zoe  Quinn")));
        }
    }

    [Fact]
    public void WorkerDetailShowsTheWorkerOpensTheLicencePdfAndCallsAndTexts()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        phone.Do("tap workforceBtn");
        // "0.0" means group 0, row 0, which is Ann Lee in the first group.
        phone.Do("pick GroupedView 0.0");
        // "Sam Lee" is a custom field value, so waiting for it means the custom fields have loaded
        // as well.
        string detail = phone.WaitFor("Sam Lee");

        // The expected induction date is the stored Unix seconds shown in the phone's local time
        // as dd-MM-yyyy, so it is formatted the same way here.
        string induction = DateTimeOffset.FromUnixTimeSeconds(1704067200).LocalDateTime.ToString("dd-MM-yyyy");
        // The detail page shows tags without the zeros after 0x that the edit form keeps, as in
        // 0x100B2CD for 0x0100B2CD.
        foreach (string shown in new[] { "workerName: \"Ann  Lee\"", "workerCompany: \"Acme Steel\"", "workerTrade: \"Forklifting\"",
            "workerPhoneNum: \"+15551230001\"", "tagName: \"0x100B2CD\"", "tagName: \"0x110B2F6\"", "Licence Number_id: \"LIC-4471\"",
            "Safety Induction_id: \"" + induction + "\"", "First Aid Trained_id: \"Yes\"", "PPE Check_Hard hat_id: \"Yes\"",
            "PPE Check_Safety boots_id: \"No\"", "customFieldValue: \"Sam Lee\"" })
            Assert.Contains(shown, detail);
        // Each line starts with the element number used by "tap N"; the pattern fixes the order:
        // allowed header, Gate, Main Site, denied header, Roof.
        Assert.Matches("Allowed Zones \"\\s+\\d+ label: \"Gate\"\\s+\\d+ label: \"Main Site\"\\s+\\d+ label denyLabel: \"Denied Zones \"\\s+\\d+ label: \"Roof\"", detail);

        // The attachment icon sits right after the field's title.
        string title = detail.Split('\n').First(l => l.EndsWith("label: \"Licence Number\""));
        // The first token of the title line is its element number, and the icon is the next
        // element, so the test taps that number plus one.
        string opened = phone.Do("tap " + (int.Parse(title.Trim().Split(' ')[0]) + 1));
        Assert.Contains("[intent chooser \"Open file\": android.intent.action.VIEW application/pdf file://", opened);
        string pdf = Directory.GetFiles(phone.DataDirectory, "P1001_licence.pdf", SearchOption.AllDirectories).Single();
        // The attachment is saved under the phone's data directory, and its contents must begin
        // with the PDF header.
        Assert.StartsWith("%PDF", File.ReadAllText(pdf));

        phone.Do("tap call");
        // The wait lets the call finish before the message tap; the outbox must list the call
        // first and then the text.
        phone.Do("wait 600");
        phone.Do("tap msg");
        var outbox = File.ReadAllLines(Path.Combine(phone.DataDirectory, "outbox.jsonl")).Select(JObject.Parse).ToList();
        Assert.Equal(new[] { "call +15551230001", "sms +15551230001" }, outbox.Select(x => x["kind"] + " " + x["number"]));
    }

    [Fact]
    public void AnAttachmentOtherThanPdfOrImageGetsTheUnsupportedMessage()
    {
        using var server = new Server();
        // The custom field's attachment is a .docx file, neither a PDF nor an image.
        server.Admin("person", "S12", new
        {
            first_name = "Zoe", last_name = "Quinn", company = "C3", trade = "Carpentry", custom_Licence_Number = "L-1",
            attachments = new { custom_Licence_Number = "Zoe_licence.docx" }
        });
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        phone.Do("tap workforceBtn");
        // Zoe's company C3 sorts into the third group, Crane and Co, as the second row after Dev
        // Patel.
        phone.Do("pick GroupedView 2.1");
        phone.WaitFor("L-1");
        Assert.Contains("\"Unsupported attachment format. Only pdfs and images are supported.\"", phone.Do("tap attachmentBtn"));
    }

    [Fact]
    public void EnrollChecksTheFormInOrder()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        phone.Do("tap workforceBtn");
        phone.Do("tap RightBtn");

        var messages = new List<string>();
        // Keeps only the alert line and dismisses it, so the next typing goes back to the form.
        string Enroll()
        {
            string alert = phone.Do("tap ENROLL").Split('\n').Single(l => l.StartsWith("[alert]"));
            phone.Do("answer OK");
            return alert;
        }
        messages.Add(Enroll());
        phone.Do("type firstnameText Zed");
        messages.Add(Enroll());
        phone.Do("type lastnameText Young");
        // "555-123" is refused as a phone number, and 5551239999 then passes, so the next alert
        // moves on to the company.
        phone.Do("type phoneText 555-123");
        messages.Add(Enroll());
        phone.Do("type phoneText 5551239999");
        messages.Add(Enroll());
        phone.Choose("companyText", "Acme Steel");
        messages.Add(Enroll());
        phone.Choose("tradeText", "Carpentry");
        messages.Add(Enroll());

        // Each tap fixes one more field, so this order of messages is the order in which the form
        // checks its fields.
        Assert.Equal(new[] { "First name is invalid", "Last name is invalid", "Phone number is invalid", "Company name is invalid",
            "Trade is invalid", "Please fill mandatory custom fields" }.Select(m => "[alert] \"ERROR\" \"" + m + "\""), messages);
        // No failed attempt may reach the server as an enroll request.
        Assert.DoesNotContain(server.State("S12")["received"], r => (string)r["what"] == "enroll worker");
    }

    [Fact]
    public void EnrollPostsTheWorkerPhotoAndScannedTagAndOpensTheNewWorker()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        phone.Do("tap workforceBtn");
        phone.Do("tap RightBtn");
        phone.Do("type firstnameText Zed");
        phone.Do("type lastnameText Young");
        phone.Choose("countryCode", "+61  Australia");
        // The phone number is stored with the country code put in front and its leading zero kept:
        // "+61" and "0412345678" give "+610412345678".
        phone.Do("type phoneText 0412345678");
        phone.Choose("companyText", "Bolt Electric");
        phone.Choose("tradeText", "Forklifting");
        // Gate is chosen, then rows 1 and 2 get ALLOW and DENY; the server later holds gate and
        // site allowed and roof denied.
        phone.Choose("zoneName", "Gate");
        phone.Do("pick listView 1");
        phone.Do("tap ALLOW");
        phone.Do("pick listView 2");
        phone.Do("tap DENY");
        phone.Do("back");
        phone.Do("tap customFieldStatusLabel");
        phone.WaitFor("Emergency Contact");
        phone.Do("type textBox LIC-77");
        phone.Do("type datePicker 2024-03-01");
        // Row 0 of the yes/no field is stored on the server as "1".
        phone.Do("pick yesNoField 0");
        phone.Do("tap SUBMIT");
        phone.Do("tap workerImage");
        // The camera image becomes the worker photo, which is uploaded after the worker is
        // created.
        phone.Do("camera " + Qr.Png("portrait of Zed"));
        phone.Do("tap addTagsImage");
        phone.WaitFor("ZXingScannerView");
        // A beacon's QR code: "x/major/minor" becomes 0x + major and minor in four hex digits each.
        phone.Do("camera " + Qr.Png("x/2/100"));
        // Worked through: major 2 gives 0002 and minor 100 is 0x64, giving 0064, so the code is
        // 0x00020064; the field shows it with a leading space.
        Assert.Contains("entry tagId: \" 0x00020064\"", phone.WaitFor("EnrollWorker"));

        phone.Do("tap ENROLL");
        // Enrolling posts the worker, the photo and the badge in turn, so the alert can take
        // several waits.
        string detail = phone.WaitLonger("Worker Enrollment is successful", 3);
        // The name keeps a trailing space, and the tag is shown without zeros after 0x.
        foreach (string shown in new[] { "WorkerDetailPage", "workerName: \"Zed Young \"", "workerCompany: \"Bolt Electric\"",
            "workerTrade: \"Forklifting\"", "workerPhoneNum: \"+610412345678\"", "tagName: \"0x20064\"", "Licence Number_id: \"LIC-77\"" })
            Assert.Contains(shown, detail);

        var state = server.State("S12");
        var zed = state["persons"].Single(p => (string)p["first_name"] == "Zed");
        string id = (string)zed["id"];
        // The server stores the company as its id, C2, not its name.
        Assert.Equal(("C2", "Forklifting", "+610412345678", "LIC-77", "1"),
            ((string)zed["company"], (string)zed["trade"], (string)zed["phone1"], (string)zed["custom_Licence_Number"], (string)zed["custom_First_Aid_Trained"]));
        Assert.Equal(new[] { "S12.zone.gate allow", "S12.zone.site allow", "S12.zone.roof deny" },
            ((JObject)zed["zones_allowed"]).Properties().Select(z => z.Name + " " + z.Value["access"]));
        Assert.Equal("0x00020064", (string)zed["tags"], ignoreCase: true);
        // The image name starts with the new worker's id and an underscore, so the upload must
        // follow the worker being created.
        Assert.StartsWith(id + "_", (string)zed["image"]);
        // Only worker and badge requests are kept, in the order the server received them: enroll,
        // image, badge.
        Assert.Equal(new[] { "enroll worker", "worker image", "associate badge" },
            state["received"].Select(r => (string)r["what"]).Where(w => w.Contains("worker") || w.Contains("badge")));

        // The phone's own Worker row must match the server record, including the company name and
        // the image name.
        Assert.Equal("Bolt Electric", phone.Sql("select company_name from Worker where id = ?", id));
        Assert.Equal("0x00020064", phone.Sql("select tags from Worker where id = ?", id), ignoreCase: true);
        Assert.Equal((string)zed["image"], phone.Sql("select image from Worker where id = ?", id));
        Assert.Contains("\"custom_Licence_Number\":\"LIC-77\"", phone.Sql("select customFields from Worker where id = ?", id));
    }

    [Fact]
    public void ACompanyAndATradeAddedFromTheFormAreTheOnesEnrolledWith()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        phone.Do("tap workforceBtn");
        phone.Do("tap RightBtn");
        phone.Do("type firstnameText Zed");
        phone.Do("type lastnameText Young");
        phone.Do("tap addCompanyImage");
        phone.Do("type nameText Delta Works");
        // The company saved here becomes the form's selection, and so does the trade saved below
        // it.
        Assert.Contains("\"Company Enrollment is successful\"", phone.Do("tap saveBtn"));
        phone.Do("answer OK");
        phone.Do("tap addTradeImage");
        phone.Do("type tradeNameEntry Plumbing");
        phone.Do("type tradeDescriptionEntry Pipes and drains");
        Assert.Contains("\"Trade Enrollment is successful\"", phone.Do("tap saveBtn"));
        string form = phone.Do("answer OK");
        Assert.Contains("companyText: \"Delta Works\"", form);
        Assert.Contains("tradeText: \"Plumbing\"", form);
        phone.Do("tap customFieldStatusLabel");
        phone.WaitFor("Emergency Contact");
        phone.Do("type textBox LIC-77");
        phone.Do("tap SUBMIT");

        phone.Do("tap ENROLL");
        Assert.Contains("workerCompany: \"Delta Works\"", phone.WaitLonger("Worker Enrollment is successful", 3));
        var state = server.State("S12");
        // The new company's id is assigned by the server, so it is looked up by name.
        string delta = (string)state["companies"].Single(c => (string)c["name"] == "Delta Works")["id"];
        var zed = state["persons"].Single(p => (string)p["first_name"] == "Zed");
        Assert.Equal((delta, "Plumbing"), ((string)zed["company"], (string)zed["trade"]));
        Assert.Contains(state["trades"], t => (string)t["name"] == "Plumbing" && (string)t["description"] == "Pipes and drains");
    }

    [Fact]
    public void EnrollWithABadgeHeldByAnotherWorkerSaysSoAndOpensTheWorkerWithoutTags()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        phone.Do("tap workforceBtn");
        phone.Do("tap RightBtn");
        phone.Do("type firstnameText Zed");
        phone.Do("type lastnameText Young");
        phone.Choose("companyText", "Bolt Electric");
        phone.Choose("tradeText", "Forklifting");
        phone.Do("tap customFieldStatusLabel");
        phone.WaitFor("Emergency Contact");
        phone.Do("type textBox LIC-77");
        phone.Do("tap SUBMIT");
        // This tag already belongs to P1002, the worker named Bob Martinez in the alert.
        phone.Do("type tagId 0x0100B2D0");

        phone.Do("tap ENROLL");
        string detail = phone.WaitLonger("Worker has been enrolled successfully but", 3);
        Assert.Contains("\"Worker has been enrolled successfully but Tag 0x0100B2D0 is already associated with Bob Martinez\"", detail);
        Assert.Contains("WorkerDetailPage", detail);
        // The worker is still enrolled, but without a tag, so the detail page shows NA.
        Assert.Contains("workerTagNotAvailable: \"NA\"", detail);
        // The tag stays with its earlier holder.
        Assert.Equal("0x0100B2D0", (string)server.State("S12")["persons"].Single(p => (string)p["id"] == "P1002")["tags"], ignoreCase: true);
    }

    [Fact]
    public void EditSendsOnlyTheChangedZoneAndTheTagDifferencesAndTheDetailShowsThem()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        phone.Do("tap workforceBtn");
        phone.Do("pick GroupedView 0.0");
        phone.WaitFor("Sam Lee");
        string form = phone.Do("tap RightBtn");
        // The edit form lists the worker's tags one per line in their full eight-digit form.
        foreach (string prefilled in new[] { "firstnameText: \"Ann\"", "lastnameText: \"Lee\"", "countryCode: \"+1\"", "phoneText: \"5551230001\"",
            "companyText: \"Acme Steel\"", "tradeText: \"Forklifting\"", "tagId: \"0x0100B2CD\\n0x0110B2F6\"" })
            Assert.Contains(prefilled, form);

        phone.Choose("tradeText", "Welding");
        phone.Choose("zoneName", "Gate");
        phone.Do("tap DENY");
        phone.Do("back");
        // Replacing the tags keeps 0x0110B2F6, drops 0x0100B2CD and adds 0x0100BEEF, so one badge
        // is associated and one released.
        phone.Do("type tagId 0x0110B2F6 0x0100BEEF");
        phone.Do("tap SAVE");
        string detail = phone.WaitLonger("Worker was updated successfully", 3);
        Assert.Contains("WorkerDetailPage", detail);
        Assert.Contains("workerTrade: \"Welding\"", detail);
        Assert.Contains("tagName: \"0x100BEEF\"", detail);

        var state = server.State("S12");
        // The update's body is nested as m, then p, then the first item.
        var update = state["received"].Single(r => (string)r["what"] == "update worker")["body"]["m"]["p"][0];
        // Only the changed zone, the gate, is sent, with each entry cut down to zone and access.
        Assert.Equal("[{\"zone\":\"S12.zone.gate\",\"access\":\"deny\"}]",
            new JArray(update["bulk_update_zones"].Select(z => new JObject { ["zone"] = z["zone"], ["access"] = z["access"] })).ToString(Newtonsoft.Json.Formatting.None));
        Assert.Equal("Welding", (string)update["trade"]);
        // Badge requests carry uppercase ids; the associate request comes before the release.
        Assert.Equal(new[] { "associate badge 0X0100BEEF", "release badge 0X0100B2CD" },
            state["received"].Where(r => ((string)r["what"]).EndsWith("badge")).Select(r => r["what"] + " " + r["body"]["id"]));
        var ann = state["persons"].Single(p => (string)p["id"] == "P1001");
        // The server keeps the remaining tags in this order and leaves the untouched site zone
        // allowed.
        Assert.Equal("0x0110B2F6,0x0100BEEF", (string)ann["tags"], ignoreCase: true);
        Assert.Equal("deny", (string)ann["zones_allowed"]["S12.zone.gate"]["access"]);
        Assert.Equal("allow", (string)ann["zones_allowed"]["S12.zone.site"]["access"]);
    }

    [Fact]
    public void EditKeepsAPhoneNumberStoredWithoutACountryCode()
    {
        using var server = new Server();
        // Rewritten on the server so that P1003's number has no country code.
        server.Admin("person", "S12", new { id = "P1003", phone1 = "5551230003" });
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        phone.Do("tap workforceBtn");
        // Group 0, row 1 is Carla Nguyen.
        phone.Do("pick GroupedView 0.1");
        phone.WaitFor("workerPhoneNum: \"5551230003\"");
        phone.Do("tap RightBtn");
        // With no country code stored, the picker is left empty, and saving must not add one.
        Assert.Contains("countryCode: \"\"", phone.WaitFor("phoneText: \"5551230003\""));
        phone.Do("tap SAVE");
        phone.WaitLonger("Worker was updated successfully", 3);
        Assert.Equal("5551230003", (string)server.State("S12")["persons"].Single(p => (string)p["id"] == "P1003")["phone1"]);
    }
}

/// <summary>Steps and checks of the workforce screens.</summary>
static class Workforce
{
    /// <summary>The names in the rows of the workforce list on the screen.</summary>
    public static string[] Rows(string screen) =>
        screen.Split('\n').Where(l => l.Contains("row[")).Select(l => l.Substring(l.IndexOf(": \"") + 3).Split(" | ")[0].TrimEnd('"', '\r')).ToArray();

    /// <summary>The groups of the workforce list on the screen: "title: name, name".</summary>
    public static List<string> Groups(string screen)
    {
        var groups = new List<string>();
        // Carriage returns are removed first so that EndsWith and the added separators are not
        // thrown off by them.
        foreach (string line in screen.Replace("\r", "").Split('\n'))
        {
            // A header such as "-- Acme Steel --" becomes "Acme Steel:"; row lines before the
            // first header are skipped.
            if (line.TrimStart().StartsWith("-- "))
                groups.Add(line.Trim().Trim('-').Trim() + ":");
            else if (line.Contains("row[") && groups.Count > 0)
                groups[^1] += (groups[^1].EndsWith(":") ? " " : ", ") + Rows(line)[0];
        }
        // Each row's name is added with a space after the colon and ", " after that: "Acme Steel:
        // Ann  Lee, Carla  Nguyen".
        return groups;
    }

    /// <summary>Opens a picker page by tapping opener and picks the row showing the text once the list shows it.</summary>
    public static void Choose(this Phone phone, string opener, string row)
    {
        phone.Do("tap " + opener);
        // The row must show the text exactly, in quotes, so a longer entry that only contains it
        // is not picked.
        string line = phone.WaitFor(row).Split('\n').First(l => l.Contains("row[") && l.Contains("\"" + row + "\""));
        // The last " list " line above the row is the list that holds it.
        string list = phone.Screen.Split('\n').Last(l => l.Contains(" list ") && phone.Screen.IndexOf(l) < phone.Screen.IndexOf(line));
        // The list's name is the third token with its trailing colon removed, and the index is the
        // number inside "row[...]".
        phone.Do("pick " + list.Trim().Split(' ')[2].TrimEnd(':') + " " + line.Substring(line.IndexOf("row[") + 4).Split(']')[0]);
    }

    /// <summary>Chooses the search category in the workforce page's popup.</summary>
    public static void SearchBy(this Phone phone, string category)
    {
        phone.Do("tap selectSearchTypeBtn");
        // Only the part of the screen from popupListView on is searched, so the category is found
        // inside the popup, not elsewhere on the page.
        string popup = phone.Screen.Substring(phone.Screen.IndexOf("popupListView"));
        string row = popup.Split('\n').First(l => l.Contains("\"" + category + "\""));
        phone.Do("pick popupListView " + row.Substring(row.IndexOf("row[") + 4).Split(']')[0]);
        // The choice takes effect only once saveBtn is tapped.
        phone.Do("tap saveBtn");
    }

    /// <summary>
    /// Waits up to tries times the device's wait for a label or alert showing the text, e.g. for the app's
    /// heartbeat, which runs a minute after the site download.
    /// </summary>
    public static string WaitLonger(this Phone phone, string text, int tries = 6)
    {
        // Lines starting with "!" are ignored, and the text must follow a quote, so it must begin
        // a label or alert text.
        bool Shown() => phone.Screen.Split('\n').Any(l => !l.StartsWith("!") && l.Contains("\"" + text));
        // Stops as soon as the text is shown, so at most tries calls to WaitFor are made.
        for (int i = 0; i < tries && !Shown(); i++)
            phone.WaitFor(text);
        // On failure, the whole screen dump is the assertion message.
        Assert.True(Shown(), phone.Screen);
        return phone.Screen;
    }
}
