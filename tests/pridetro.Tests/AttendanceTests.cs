/*
 * Drives the app's attendance flow end to end on a simulated phone against a test server. It
 * covers the channel list, BLE, QR and manual scanning, submitting online and buffering offline,
 * CSV export, deleting scans, iBeacon parsing and company export. Every test creates its own
 * Server and Phone with using, so no state carries from one test to the next. Each test signs in,
 * opens a channel's scan page through the Attendance helpers, then sends text commands whose
 * returned screen dump it asserts on. Expected values come from the server's state JSON or from
 * the phone's SQLite database through Sql wherever the data allows, rather than being written into
 * the test.
 */
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace pridetro.Tests;

public class AttendanceTests
{
    /// <summary>
    /// The list must match the server's channels in sorted order, the search must narrow it
    /// case-insensitively, and picking a row must open that channel's scan page.
    /// </summary>
    [Fact]
    public void ChannelsComeFromTheSiteAndSearchNarrowsThemAndATapOpensItsScanPage()
    {
        // Disposed at the end of the test, so each test starts from the server's seeded state.
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);

        phone.Do("tap attendanceBtn");
        // Waiting for the text row[2] returns only once at least three rows have loaded, so the
        // row assertions below do not run against a half-filled list.
        string list = phone.WaitFor("row[2]");
        Assert.Contains("ChannelListPage", list);
        // Sorted with the default string comparer, so the list's row indexes must follow the same
        // order for the loop below to pass.
        var channels = server.State("S12")["channels"].Select(c => (string)c["description"]).OrderBy(d => d).ToList();
        // The plural "rows" in the label assumes the site has more than one channel.
        Assert.Contains($"list channelListView: {channels.Count} rows", list);
        for (int i = 0; i < channels.Count; i++)
            Assert.Contains($"row[{i}]: \"{channels[i]}\"", list);

        // The upper-case query still finds the mixed-case description, which shows that the search
        // ignores case.
        string found = phone.Do("type searchBar ROOF");
        Assert.Contains("list channelListView: 1 row", found);
        Assert.Contains("row[0]: \"Roof area\"", found);

        // Row 0 of the filtered list is the only match, the roof channel.
        phone.Do("pick channelListView 0");
        string scan = phone.WaitFor("AttendanceScanPage");
        Assert.Contains("channelLabel: \"Roof area\"", scan);
        Assert.Contains("scanBtn: \"TAP TO OPEN QR READER\"", scan);
        // The local channel table still holds every channel, because the search filters only the
        // view.
        Assert.Equal(channels.Count, int.Parse(phone.Sql("select count(*) from ChannelDetailObject")));
    }

    [Fact]
    public void BleTagsLandAsRestrictedAllowedOrUnassociatedAndTheScanStopsAfterItsTime()
    {
        // Scanned tags fall into three kinds: restricted tags that make a sound, allowed ones that
        // stay quiet and unassociated tags that are counted separately. A rescan must not count
        // twice, and scans must be ignored once the timed scan has ended.
        using var server = new Server();
        // The roof channel's id is the two gate channels' ids joined: Ann's gate access is no roof access.
        server.Admin("channel", "S12", new { id = "CH123", channel_id = "12" });
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.OpenChannel("Roof area");
        phone.ChooseMode("BLUETOOTH");
        // The scan button's label switching to STOP confirms that the BLE scan is running.
        Assert.Contains("scanBtn: \"TAP TO STOP BLE\"", phone.Do("tap scanBtn"));

        // Roof area: Bob may enter the roof, Carla's badge is on the channel's own list, Ann is denied
        // the roof; the device beeps for restricted tags only.
        string screen = phone.Ble("0x0100B2D0");
        // The first allowed tag counts one worker, and the absence of "[sound" proves that no beep
        // was played.
        Assert.Equal("1", screen.Counter("Workers Total"));
        Assert.DoesNotContain("[sound", screen);
        screen = phone.Ble("0x0100B2CD");
        Assert.Contains("[sound", screen);
        // The restricted worker is listed at row 0, above the allowed worker who was scanned
        // earlier.
        Assert.Contains("row[0]: \"Ann  Lee\"", screen);
        Assert.Contains("row[1]: \"Bob J Martinez\"", screen);
        screen = phone.Ble("0x00030003");
        Assert.DoesNotContain("[sound", screen);
        screen = phone.Ble("0x99999999");
        // After four advertisements, three are known workers and the last tag matches no one, so
        // it goes into the Tags counter instead.
        Assert.Equal("3", screen.Counter("Workers Total"));
        Assert.Equal("1", screen.Counter("Tags"));
        // Unassociated tags stay out of the list until SHOW is tapped, so only the three workers
        // are listed.
        Assert.Contains("list: 3 rows", screen);
        // A tag that is already listed is not added again, so the total stays at 3.
        Assert.Equal("3", phone.Ble("0x0100B2D0").Counter("Workers Total"));

        // SHOW adds the unassociated tag as the last row, under the workers.
        screen = phone.Do("tap SHOW");
        Assert.Contains("row[2]: \"Carla  Nguyen\"", screen);
        Assert.Contains("row[3]: \"0x99999999\"", screen);

        // No stop command is sent, so this waits for the scan's own time limit to end it.
        screen = phone.WaitFor("TAP TO START BLE");
        // The unassociated row is still shown after the scan stops.
        Assert.Contains("list: 4 rows", screen);
        // An advertisement that arrives after the scan has stopped changes nothing.
        Assert.Equal("3", phone.Ble("0x0100B2D5").Counter("Workers Total"));
    }

    /// <summary>
    /// The scan mode is never chosen here, so tapping the scan button opens the QR scanner.
    /// </summary>
    [Fact]
    public void QrCodesHeldToTheCameraGoIntoTheListAndAForeignCodeIsRefused()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.OpenChannel("Main gate entry");

        Assert.Contains("QRScannerPage", phone.Do("tap scanBtn"));
        string screen = phone.ShowQr("0x0100B2D0", "Bob J Martinez");
        // The scanner page's own counter reads 1 after the first accepted code.
        Assert.Contains("label: \"1\"", screen);
        Assert.DoesNotContain("[sound", screen);
        // Eve is denied the site the entry gate leads to; "x/3/3" is Carla's badge as major/minor.
        Assert.Contains("[sound", phone.ShowQr("0x0100B2D5", "Eve  Ross"));
        phone.ShowQr("x/3/3", "Carla  Nguyen");
        // The counter reaches 4 with the unassociated code, so it counts tags that belong to no
        // one as well as workers.
        Assert.Contains("label: \"4\"", phone.ShowQr("0x77777777", "0x77777777"));
        // Text that is not in either tag format is refused with a message and is not counted.
        Assert.Contains("QR code scanned is not a brimeto tag.", phone.ShowQr("hello", "QR code scanned"));
        // The code shown first is held up again, and the dialog it raises is dismissed. The totals
        // below show that it added nothing.
        phone.Hold(Qr.Png("0x0100B2D0"));
        phone.Do("answer OK");

        // Leaves the scanner and returns to the scan page, which now holds the QR scans.
        screen = phone.Do("tap leftBtnLayout");
        Assert.Contains("AttendanceScanPage", screen);
        Assert.Equal("3", screen.Counter("Workers Total"));
        Assert.Equal("1", screen.Counter("Tags"));
        // The denied worker is first, then the allowed workers in the order they were scanned.
        Assert.Contains("row[0]: \"Eve  Ross\"", screen);
        Assert.Contains("row[1]: \"Bob J Martinez\"", screen);
        Assert.Contains("row[2]: \"Carla  Nguyen\"", screen);
    }

    /// <summary>
    /// A worker with no tag is refused before anything is posted. For a tagged worker, one manual
    /// event per tag is posted with the chosen zone.
    /// </summary>
    [Fact]
    public void ManualEntryPostsEveryTagOfTheWorkerForTheChosenZone()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.OpenChannel("Main gate entry");
        phone.ChooseMode("MANUAL");
        Assert.Contains("ManualAttendancePage", phone.Do("tap scanBtn"));

        phone.PickWorker("Dev  Patel");
        phone.PickZone("Gate");
        // The worker has no tag, so submitting raises this alert and posts no event.
        Assert.Contains("No tag associated with the selected worker!", phone.Do("tap submitButton"));
        phone.Do("answer OK");

        // Ann is on site; the zone list offers only the zones she may enter (not the roof).
        phone.PickWorker("Ann  Lee");
        // Opening the zone list directly, rather than through PickZone, lets its contents be
        // checked before one is picked.
        string zones = phone.Do("tap zoneLayout");
        Assert.Contains("list listView: 2 rows", zones);
        Assert.DoesNotContain("Roof", zones);
        // The gate row is found by regex because the zone order is not fixed. Its single-digit
        // index is then picked.
        phone.Do("pick listView " + Regex.Match(zones, @"row\[(\d)\]: ""Gate""").Groups[1].Value);
        Assert.Contains("Successfully uploaded scanned tags!", phone.Do("tap submitButton"));

        var manual = server.State("S12")["events"].Where(e => (string)e["source"] == "manual").ToList();
        // Each of the worker's two badges produces its own manual event. They are compared sorted
        // because the events may be posted in either order.
        Assert.Equal(new[] { "0x0100B2CD", "0x0110B2F6" }, manual.Select(e => (string)e["tag"]).OrderBy(t => t));
        Assert.All(manual, e => Assert.Equal("S12.zone.gate", (string)e["zone"]));
        // The server's attendance for person P1001 now ends at the gate zone.
        Assert.Equal("S12.zone.gate", (string)server.Today("P1001")["records"][0]["last_zone"]);

        // Bob may enter the gate too, but the submit cleared the zone with its label.
        phone.Do("answer OK");
        phone.PickWorker("Bob J Martinez");
        // After a successful submit the zone field is empty, so picking another worker leaves SEND
        // disabled until a zone is chosen.
        Assert.Contains("submitButton: \"SUBMIT\" [disabled]", phone.Screen);
    }

    [Fact]
    public void SubmitPostsTheScansAndTheDashboardCountFollows()
    {
        using var server = new Server();
        using var phone = new Phone();
        // The dashboard's count must match the server's head_count before anything is scanned.
        string dashboard = phone.SignInToDashboard(server);
        int onsite = (int)server.State("S12")["head_count"];
        Assert.Contains($"attendanceText: \"{onsite}\"", dashboard);
        phone.OpenChannel("Main gate exit");
        phone.ChooseMode("BLUETOOTH");
        // Submitting with an empty list gives an alert and posts nothing.
        Assert.Contains("No workers scanned to submit!", phone.Do("tap submitBtn"));
        phone.Do("answer OK");

        phone.Do("tap scanBtn");
        phone.Ble("0x0100B2CD");
        phone.Ble("0x99999999");
        // A successful submit empties the scan list.
        string screen = phone.Do("tap submitBtn");
        Assert.Contains("Successfully uploaded scanned tags.", screen);
        Assert.Contains("list: 0 rows", screen);

        // The scanned tags travel together in the event array at m.p.e of the last sensor-events
        // request.
        var sent = (JArray)server.Received("S12", "sensor events")["m"]["p"]["e"];
        Assert.Equal(new[] { "0x0100B2CD", "0x99999999" }, sent.Select(e => (string)e["td"]).OrderBy(t => t));
        // Both events carry the same channel value, "2", the one the submit used.
        Assert.All(sent, e => Assert.Equal("2", (string)e["chan"]));
        // The known tag is sent as GRANTED. The unassociated tag is sent too, but its decision is
        // not checked.
        Assert.Equal("GRANTED", (string)sent.Single(e => (string)e["td"] == "0x0100B2CD")["d"]);
        Assert.Equal("offsite", (string)server.Today("P1001")["records"][0]["last_zone"]);
        // Through the exit channel the worker goes offsite, which lowers the site's head count by
        // exactly one.
        Assert.Equal(onsite - 1, (int)server.State("S12")["head_count"]);

        phone.Do("answer OK");
        // Backing out twice leaves the scan page and the channel list and returns to the
        // dashboard. WaitFor then polls until the dashboard's count shows the lower number.
        phone.Do("tap leftBtnLayout");
        phone.Do("tap leftBtnLayout");
        phone.Do("tap scanBtn");
        Assert.Contains($"attendanceText: \"{onsite - 1}\"", phone.WaitFor($"attendanceText: \"{onsite - 1}\""));
    }

    [Fact]
    public void OfflineScansAreStoredAndTheButtonReadsBufferUntilTheNetworkReturns()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.OpenChannel("Main gate exit");
        phone.ChooseMode("BLUETOOTH");
        phone.Do("tap scanBtn");
        phone.Ble("0x0100B2CD");

        phone.Do("network off");
        string screen = phone.Do("tap submitBtn");
        Assert.Contains("btnLabel: \"BUFFER\"", screen);
        // One row is stored locally, and the server has received nothing at all.
        Assert.Equal(1, int.Parse(phone.Sql("select count(*) from SaveAttendance")));
        Assert.Null(server.Received("S12", "sensor events"));

        phone.Do("answer OK");
        phone.Do("tap scanBtn");
        phone.Ble("0x0100B2D0");
        phone.Do("tap submitBtn");
        // A second offline submit adds a second stored row instead of merging with the first.
        Assert.Equal(2, int.Parse(phone.Sql("select count(*) from SaveAttendance")));

        phone.Do("answer OK");
        screen = phone.Do("network on");
        // When the network comes back, the stored rows are sent at once and the table is emptied.
        Assert.Contains("btnLabel: \"SUBMIT\"", screen);
        Assert.Equal(0, int.Parse(phone.Sql("select count(*) from SaveAttendance")));
        // Single() checks that each replayed request carries exactly one event. The tags come out
        // in the order they were submitted offline.
        var sent = server.State("S12")["received"].Where(r => (string)r["what"] == "sensor events").Select(r => (string)r["body"]["m"]["p"]["e"].Single()["td"]);
        Assert.Equal(new[] { "0x0100B2CD", "0x0100B2D0" }, sent);
        Assert.Equal("offsite", (string)server.Today("P1001")["records"][0]["last_zone"]);
    }

    [Fact]
    public void ExportWritesTheScannedWorkersAsCsvAndHandsItToMail()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.OpenChannel("Main gate exit");
        Assert.Contains("No workers available to export!", phone.Do("tap exportBtn"));
        phone.Do("answer OK");
        phone.ChooseMode("BLUETOOTH");
        phone.Do("tap scanBtn");
        phone.Ble("0x0100B2CD");
        phone.Ble("0x99999999");
        // SHOW puts the unassociated tag into the list, so that it is exported as well.
        phone.Do("tap SHOW");

        string screen = phone.Do("tap exportBtn");
        string file = Path.Combine(phone.DataDirectory, "storage/emulated/0/com.brimeto.pridetro/ExcelFiles/WorkerReport.csv");
        Assert.Contains("[intent chooser \"Send e-mail\": android.intent.action.SEND text/plain", screen);
        Assert.Contains("stream=content://com.brimeto.pridetro.provider/external_files/com.brimeto.pridetro/ExcelFiles/WorkerReport.csv", screen);

        var lines = File.ReadAllLines(file);
        // Custom fields of type boolean_group are left out. The rest are taken in rowid order and
        // become extra columns, renamed as in the header below: person_Licence_Number becomes
        // "Custom Licence Number".
        var fields = phone.Sql("select group_concat(id) from (select id from CustomFieldObject where field_type != ? order by rowid)", "boolean_group").Split(',').ToList();
        Assert.Equal("Tags,Name,Total Time spent on site (Hr),Title,First Name,Middle Name,Last Name,DOB,Company Name,Trade,Email,"
            + "Mobile Phone,Home Phone,Emergency Phone,Zipcode,Valid From,Valid To,Enable Auto Exit,Last Zone"
            + string.Concat(fields.Select(f => "," + f.Replace("person_", "Custom ").Replace("_", " "))), lines[0]);
        // Ann's row: her badges (one quoted field), then name, total time, title, first, middle and
        // last name, date of birth, ..., her custom fields last.
        string badges = "\"0x0100B2CD,0x0110B2F6\",";
        Assert.StartsWith(badges, lines[1]);
        // The badge field is quoted because it contains a comma. Splitting the rest of the line on
        // commas works only as long as no later field contains one.
        var ann = lines[1].Substring(badges.Length).Split(',');
        Assert.Equal(new[] { "Ann  Lee", "", "", "Ann", "", "Lee", "1985-04-12" }, ann.Take(7));
        // The custom fields are the row's last fields.Count values, in the same order as the
        // header.
        var custom = ann.Skip(ann.Length - fields.Count).ToArray();
        Assert.Equal("LIC-4471", custom[fields.IndexOf("person_Licence_Number")]);
        Assert.Equal("Yes", custom[fields.IndexOf("person_First_Aid_Trained")]);
        // The unassociated tag's row holds only the tag, with no other columns.
        Assert.Equal("0x99999999", lines[2]);
        // The file has a header and one row for each of the two listed entries.
        Assert.Equal(3, lines.Length);
    }

    [Fact]
    public void DeleteAllAsksFirstAndARowDeleteLetsTheTagBeScannedAgain()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.OpenChannel("Main gate entry");
        // With nothing scanned, Delete All only reports this and asks nothing.
        Assert.Contains("No scanned tags available to delete.", phone.Do("tap deleteAllBtn"));
        phone.Do("answer OK");
        phone.ChooseMode("BLUETOOTH");
        phone.Do("tap scanBtn");
        phone.Ble("0x0100B2CD");
        phone.Ble("0x0100B2D0");

        string screen = phone.Do("tap deleteAllBtn");
        Assert.Contains("Do you want to delete all the scanned data?", screen);
        // Delete All stops the running BLE scan before asking, so the scan is restarted below
        // after the No answer.
        Assert.Contains("scanBtn: \"TAP TO START BLE\"", screen);
        Assert.Contains("list: 2 rows", phone.Do("answer No"));
        phone.Do("tap scanBtn");

        // The row's delete button is found by the number printed next to it in the screen dump.
        screen = phone.Do("tap " + phone.RowDeleteButton("Ann  Lee"));
        Assert.Contains("list: 1 row", screen);
        Assert.Equal("1", screen.Counter("Workers Total"));
        // The deleted tag is no longer treated as a duplicate, so scanning it again brings back a
        // second row.
        Assert.Contains("list: 2 rows", phone.Ble("0x0100B2CD"));

        phone.Do("tap deleteAllBtn");
        screen = phone.Do("answer Yes");
        Assert.Contains("list: 0 rows", screen);
        // The Yes answer clears both the list and the Workers Total counter.
        Assert.Equal("0", screen.Counter("Workers Total"));
    }

    [Fact]
    public void BluetoothTurnedOffEndsTheScanWithTheAppsMessage()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.OpenChannel("Main gate entry");
        phone.ChooseMode("BLUETOOTH");
        phone.Do("tap scanBtn");

        // Turning off Bluetooth during a scan raises the app's alert and resets the scan button.
        phone.Do("bluetooth off");
        string screen = phone.WaitFor("[alert]");
        Assert.Contains("[alert] \"ALERT\" \"Check your bluetooth connection.\"", screen);
        Assert.Contains("scanBtn: \"TAP TO START BLE\"", screen);
        phone.Do("answer OK");
        // Advertisements sent after the scan has ended are not listed.
        Assert.Contains("list: 0 rows", phone.Ble("0x0100B2CD"));
        // With Bluetooth still off, trying to start a new scan shows the same message again.
        Assert.Contains("Check your bluetooth connection.", phone.Do("tap scanBtn"));
    }

    [Fact]
    public void IBeaconModeReadsTheTagFromMajorAndMinorAndIgnoresTagAdvertisements()
    {
        using var server = new Server();
        using var phone = new Phone();
        // The developer settings' beacon switch turns iBeacon parsing on; a later save keeps it.
        phone.Do("tap loginLayout");
        phone.Do("tap DeveloperSwitch");
        Assert.Contains("switch BeaconSwitch: on", phone.Do("tap BeaconSwitch"));
        phone.Do("type platformURLText " + server.PlatformUrl);
        phone.Do("tap save");
        // The switch stays on when the settings are opened again, which checks that the first save
        // stored it.
        Assert.Contains("switch BeaconSwitch: on", phone.Do("tap loginLayout"));
        phone.Do("tap save");
        // SignInToSite is used here instead of SignInToDashboard, after the settings have been
        // saved.
        phone.SignInToSite();
        phone.OpenChannel("Main gate entry");
        phone.ChooseMode("BLUETOOTH");
        phone.Do("tap scanBtn");

        // In iBeacon mode an advertisement in the tag reader's own format is ignored.
        Assert.Contains("list: 0 rows", phone.Ble("0x0100B2D0"));
        // The advertisement ends with the major and minor fields 0003 and 0003, which join into
        // tag 0x00030003.
        string screen = phone.Do("ble AA:BB:CC:00:00:03 -60 0201061AFF4C000215" + "699EBC80E1F311E39A0F0CF3EE3BC012" + "0003" + "0003" + "C5");
        Assert.Contains("row[0]: \"Carla  Nguyen\"", screen);
        // Major and minor are both hex: 0100 and B2D0 make Bob's tag 0x0100B2D0.
        screen = phone.Do("ble AA:BB:CC:00:00:04 -60 0201061AFF4C000215" + "699EBC80E1F311E39A0F0CF3EE3BC012" + "0100" + "B2D0" + "C5");
        Assert.Contains("Martinez\"", screen);
    }

    [Fact]
    public void ExportWithoutStorageAccessSaysSoAndWritesNothing()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.OpenChannel("Main gate exit");
        phone.ChooseMode("BLUETOOTH");
        phone.Do("tap scanBtn");
        phone.Ble("0x0100B2CD");
        // Shared storage that cannot be written: a file stands where its folder should be.
        File.WriteAllText(Path.Combine(phone.DataDirectory, "sdcard"), "");

        string screen = phone.Do("tap exportBtn");
        Assert.Contains("[alert] \"Access\" \"Need Storage permission to Export\"", screen);
        Assert.DoesNotContain("[intent", screen);
        // The report file must not exist at all, not even partly written.
        Assert.False(File.Exists(Path.Combine(phone.DataDirectory, "storage/emulated/0/com.brimeto.pridetro/ExcelFiles/WorkerReport.csv")));
    }

    [Fact]
    public void CompanyExportWritesTheColumnsOfTheCompanyMapping()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.Do("tap systemBtn");
        var companies = server.State("S12")["companies"];
        // Waiting for the full row count ensures every company has loaded before the export is
        // tapped.
        phone.WaitFor($"list CompanyListView: {companies.Count()} rows");
        string screen = phone.Do("tap EXPORT");
        Assert.Contains("ExcelFiles/CompanyReport.csv", screen);

        var lines = File.ReadAllLines(Path.Combine(phone.DataDirectory, "storage/emulated/0/com.brimeto.pridetro/ExcelFiles/CompanyReport.csv"));
        Assert.Equal("Company ID,Company Name,Company Code,Description,Web URL", lines[0]);
        // One header line plus exactly one line for each company on the server.
        Assert.Equal(companies.Count() + 1, lines.Length);
        // One seeded company's fields appear unquoted, in header order, on a line of their own.
        Assert.Contains("C1,Acme Steel,acme,Structural steel,https://acme.example", lines);
    }
}

/// <summary>Slow: the channel list learns of changes only from the heartbeat, a minute after the site's download.</summary>
public class AttendanceUpdateTests
{
    /// <summary>
    /// The channel list offers "Tap to Update" only after a heartbeat reports a change, and only
    /// that tap reloads the channels from the server.
    /// </summary>
    [Fact]
    public void TapToUpdateReloadsTheChannelsAfterTheHeartbeatReportsAChange()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server);
        phone.Do("tap attendanceBtn");
        string list = phone.WaitFor("list channelListView: 3 rows");
        string gone = (string)server.State("S12")["channels"].Single(c => (string)c["description"] == "Main gate exit")["id"];
        // Deletes the exit channel on the server, which the phone has already loaded.
        server.Delete("channel", "S12", gone);

        // The first heartbeat goes a minute after the site's download.
        var clock = System.Diagnostics.Stopwatch.StartNew();
        // Polls in 5-second waits for up to 100 seconds, until the update prompt appears.
        while (!(list = phone.Do("wait 5000")).Contains("Tap to Update") && clock.Elapsed < TimeSpan.FromSeconds(100)) { }
        // The list still shows all three channels while the prompt is waiting, so nothing reloads
        // by itself.
        Assert.Contains("list channelListView: 3 rows", list);
        list = phone.Do("tap Tap to Update");
        Assert.DoesNotContain("Tap to Update", list);
        Assert.Contains("list channelListView: 2 rows", list);
        Assert.DoesNotContain("Main gate exit", list);
        // The reload also removes the deleted channel from the local channel table.
        Assert.Equal(2, int.Parse(phone.Sql("select count(*) from ChannelDetailObject")));
    }
}

/// <summary>
/// Extension methods that turn attendance screen actions into the phone's text commands and read
/// values back from the screen dump or the server's state.
/// </summary>
static class Attendance
{
    /// <summary>From the dashboard: the channel list, then the named channel's scan page.</summary>
    public static string OpenChannel(this Phone phone, string channel)
    {
        phone.Do("tap attendanceBtn");
        string list = phone.WaitFor("\"" + channel + "\"");
        // Matches only the exact quoted description, so a channel whose name contains another
        // channel's name does not match by mistake.
        var row = Regex.Match(list, @"row\[(\d+)\]: """ + Regex.Escape(channel) + @"""");
        // If the row is missing, the whole screen is passed as the failure message for diagnosis.
        Assert.True(row.Success, list);
        phone.Do("pick channelListView " + row.Groups[1].Value);
        return phone.WaitFor("channelLabel: \"" + channel + "\"");
    }

    /// <summary>Picks a scan mode in the page's mode popup and saves it.</summary>
    public static string ChooseMode(this Phone phone, string mode)
    {
        phone.Do("tap scanModeBtn");
        phone.Do("tap " + mode);
        // The mode applies only after saveBtn is tapped. The returned screen is the one shown
        // after the popup closes.
        return phone.Do("tap saveBtn");
    }

    /// <summary>An advertisement of a tag in the reader's own format: 1E FF FD 03, the tag's four bytes, padding.</summary>
    public static string Ble(this Phone phone, string tag)
    {
        // Substring(2) drops the "0x" prefix, so the tag must have one. For example, "0x0100B2D0"
        // becomes "1EFFFD030100B2D0" followed by 44 zeros. The MAC address and the -50 signal
        // value are the same for every tag.
        return phone.Do($"ble AA:BB:CC:00:00:01 -50 1EFFFD03{tag.Substring(2)}{new string('0', 44)}");
    }

    /// <summary>Holds a QR code of the text to the camera and waits until the scanner page shows what it expects.</summary>
    public static string ShowQr(this Phone phone, string text, string expected)
    {
        // The expected text is given by the caller because a scan's result can be a name, the raw
        // tag or an error message.
        phone.Hold(Qr.Png(text));
        return phone.WaitFor(expected);
    }

    /// <summary>
    /// The file is a generated image path, which the phone's camera command shows to the scanner.
    /// </summary>
    public static string Hold(this Phone phone, string file) => phone.Do("camera " + file);

    public static void PickWorker(this Phone phone, string name)
    {
        // The index may be dotted, as in "0.1" (section and row), because the worker list is
        // grouped. The name must be followed by a space because the row text continues after it.
        var row = Regex.Match(phone.Do("tap workerLayout"), @"row\[([\d.]+)\]: """ + Regex.Escape(name) + " ");
        phone.Do("pick GroupedView " + row.Groups[1].Value);
        // Waits until the selected worker's label shows the name, so the next step works on the
        // updated page.
        phone.WaitFor("selectWorker: \"" + name + "\"");
    }

    public static void PickZone(this Phone phone, string zone)
    {
        // PickZone assumes the zone is present. If it is not, an empty index is picked.
        var row = Regex.Match(phone.Do("tap zoneLayout"), @"row\[(\d+)\]: """ + Regex.Escape(zone) + @"""");
        phone.Do("pick listView " + row.Groups[1].Value);
    }

    /// <summary>The number of the delete button in the scan list's row of the name.</summary>
    public static string RowDeleteButton(this Phone phone, string name)
    {
        // Looks for the row's line, then a following line that starts with a number and a
        // deleteButton. That number is returned, or an empty string if there is no such row.
        return Regex.Match(phone.Screen, @"row\[\d+\]: """ + Regex.Escape(name) + @"""\n\s*(\d+)\s+button deleteButton").Groups[1].Value;
    }

    /// <summary>The value label that follows a caption label on the screen.</summary>
    public static string Counter(this string screen, string caption)
    {
        // Finds the caption label, lazily skips at most one line, then captures the quoted text of
        // the next numbered label. If none is found, the result is an empty string instead of an
        // exception.
        return Regex.Match(screen, @"label: """ + Regex.Escape(caption) + @"""\n(?:.*\n)??\s*\d+\s+label: ""([^""]*)""").Groups[1].Value;
    }

    /// <summary>The last request of the kind the server received for the site, or null.</summary>
    public static JToken Received(this Server server, string site, string kind)
    {
        // Returns null if the server has no received list or no request of that kind. Tests use
        // this to assert that nothing was sent.
        return server.State(site)["received"]?.LastOrDefault(r => (string)r["what"] == kind)?["body"];
    }

    /// <summary>Today's attendance entry of a person at S12.</summary>
    public static JToken Today(this Server server, string person)
    {
        // Single throws unless the person has exactly one attendance entry today.
        return server.State("S12")["attendance_today"].Single(a => (string)a["person"] == person);
    }

    public static void Delete(this Server server, string kind, string site, string id)
    {
        using var http = new HttpClient();
        // Blocks on the request and throws if the admin endpoint answers with a status outside
        // 2xx.
        http.DeleteAsync($"{server.Url}/_admin/{kind}?entity_id={site}&id={id}").Result.EnsureSuccessStatusCode();
    }
}
