/*
 * Runs the app on an emulated phone against a test server to check RFID and barcode reading with
 * each of the two reader kinds the tests attach, and with no reader at all. Each test attaches or
 * detaches a reader with the "grokker" or "empower" phone commands and injects tags or barcodes
 * through them. It then checks the screen's counters, sounds and rows, the sensor events the
 * server received for site S12, and the zone the server recorded for a worker. The Sled extension
 * wraps sled commands so that one sent before the app's delayed scan start is sent again. Each
 * test owns its own Server and Phone, and disposes of both when it ends.
 */
using Newtonsoft.Json.Linq;

namespace pridetro.Tests;

/// <summary>The reader SDK paths (003 Empower sled, 004 Grokker) with the readers the device attaches, and with none.</summary>
public class ReaderTests
{
    /// <summary>
    /// Signs in as admin, opens attendance on the first channel and picks a scan mode by its popup
    /// row index, then saves. The only caller passes "1" for its RFID scan.
    /// </summary>
    static string OpenScanPage(Phone phone, Server server, string mode)
    {
        phone.SignInToDashboard(server, "admin", "admin123");
        phone.Do("tap attendanceBtn");
        phone.Do("pick channelListView 0");
        // The channel page must finish loading before the scan mode button exists, so this waits
        // for its label first.
        phone.WaitFor("channelLabel");
        phone.Do("tap scanModeBtn");
        phone.Do("pick popupListView " + mode);
        return phone.Do("tap saveBtn");
    }

    [Fact]
    public void RfidScanWithoutAReaderEndsInTheAppsConnectivityMessage()
    {
        using var server = new Server();
        using var phone = new Phone();
        // No "grokker on" or "empower on" runs here, so the scan starts with no reader attached.
        OpenScanPage(phone, server, "1");
        string screen = phone.Do("tap scanBtn");
        Assert.Contains("Check your Rfid Scanner connectivity.", screen);
        // The scan has to end in the app's own message, not in a crash marker on the screen dump.
        Assert.DoesNotContain("crash", screen);
    }

    [Fact]
    public void GrokkerTagsAreSortedAndSubmittedAndDetachingStopsTheScan()
    {
        using var server = new Server();
        using var phone = new Phone();
        // Bob may enter the roof, Ann is denied it; the third tag is nobody's.
        server.Admin("tag", "S12", new { id = "0x3028000000000000000000B0", object_id = "P1002" });
        server.Admin("tag", "S12", new { id = "0x3028000000000000000000A0", object_id = "P1001" });
        phone.SignInToDashboard(server, "admin", "admin123");
        // The reader is attached before the channel opens, so the scan page finds it when it sets
        // up.
        phone.Do("grokker on");
        phone.OpenChannel("Roof area");
        phone.ChooseMode("RFID");
        Assert.Contains("scanBtn: \"TAP TO STOP RFID\"", phone.Do("tap scanBtn"));

        // The allowed tag plays no sound, the denied one does, and the third tag, which no one
        // owns, adds to Tags rather than to Workers Total.
        Assert.DoesNotContain("[sound", phone.Do("grokker tag 3028000000000000000000B0 -52"));
        Assert.Contains("[sound", phone.Do("grokker tag 3028000000000000000000A0 -60"));
        string screen = phone.Do("grokker tag 3028000000000000000000C0 -70");
        Assert.Equal("2", screen.Counter("Workers Total"));
        Assert.Equal("1", screen.Counter("Tags"));
        // Rows are sorted by name, and a worker with no middle name shows two spaces between first
        // and last name.
        Assert.Contains("row[0]: \"Ann  Lee\"", screen);
        Assert.Contains("row[1]: \"Bob J Martinez\"", screen);

        Assert.Contains("Successfully uploaded scanned tags.", phone.Do("tap submitBtn"));
        // Each sensor event under m.p.e carries the tag in its "d" field; sorting makes the check
        // ignore the order they were sent in.
        var sent = server.Received("S12", "sensor events")["m"]["p"]["e"];
        Assert.Equal(new[] { "0x3028000000000000000000A0", "0x3028000000000000000000B0", "0x3028000000000000000000C0" },
            sent.Select(e => (string)e["d"]).OrderBy(t => t));
        // The submit reached the server as an entry: the owner of the allowed tag now has the roof
        // zone as last_zone for today.
        Assert.Equal("S12.zone.roof", (string)server.Today("P1002")["records"][0]["last_zone"]);

        // Dismisses the upload alert and starts the scan again, so that detaching the reader has a
        // running scan to stop.
        phone.Do("answer OK");
        phone.Do("tap scanBtn");
        screen = phone.Do("grokker off");
        Assert.Contains("scanBtn: \"TAP TO START RFID\"", screen);
        Assert.Contains("Check your Rfid Scanner connectivity.", screen);
    }

    [Fact]
    public void EmpowerSledTagsAreSortedAndSubmitted()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        phone.Do("empower on");
        phone.OpenChannel("Roof area");
        phone.ChooseMode("RFID");
        Assert.Contains("scanBtn: \"TAP TO STOP RFID\"", phone.Do("tap scanBtn"));

        // Sled tags are typed without a prefix; the server receives them with "0x" added, so
        // "0100B2D0" is sent as "0x0100B2D0".
        Assert.DoesNotContain("[sound", phone.Sled("tag 0100B2D0 -45"));
        Assert.Contains("[sound", phone.Sled("tag 0100B2CD -50"));
        string screen = phone.Sled("tag 99999999 -70");
        Assert.Equal("2", screen.Counter("Workers Total"));
        Assert.Equal("1", screen.Counter("Tags"));

        Assert.Contains("Successfully uploaded scanned tags.", phone.Do("tap submitBtn"));
        var sent = server.Received("S12", "sensor events")["m"]["p"]["e"];
        Assert.Equal(new[] { "0x0100B2CD", "0x0100B2D0", "0x99999999" }, sent.Select(e => (string)e["d"]).OrderBy(t => t));
        Assert.Equal("S12.zone.roof", (string)server.Today("P1002")["records"][0]["last_zone"]);
    }

    [Fact]
    public void EmpowerBarcodesFillTheTagSearchAndTheScanList()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        phone.Do("empower on");
        phone.OpenSettings("DeviceSettings");
        // In edit mode the QR scanner picker offers the camera and the sled; choosing row 1 sends
        // QR reads to the sled. The second Edit tap saves, OK dismisses the alert, and
        // leftBtnLayout goes back.
        Assert.Contains("QRScannerPicker: \"Camera\" [0 Camera | 1 Brimeto Empower]", phone.Do("tap Edit"));
        phone.Do("pick QRScannerPicker 1");
        phone.Do("tap Edit");
        phone.Do("answer OK");
        phone.Do("tap leftBtnLayout");

        phone.Do("tap workforceBtn");
        // With Tag ID as the search field, the scanned barcode becomes the search text and filters
        // the workforce list to one worker.
        phone.SearchBy("Tag ID");
        phone.Do("tap openScannerbtn");
        string found = phone.Sled("barcode 0x0100B2D5");
        Assert.Contains("searchBar: \"0x0100B2D5\"", found);
        Assert.Equal(new[] { "Eve  Ross" }, Workforce.Rows(found));
        phone.Do("tap leftBtnLayout");

        // On this channel the scan button opens the QR reader, and a sled barcode adds its
        // worker's row.
        phone.OpenChannel("Main gate entry");
        phone.Do("tap scanBtn");
        string screen = phone.Sled("barcode 0x0100B2D0");
        Assert.Contains("row[0]: \"Bob J Martinez\"", screen);
        Assert.Contains("scanBtn: \"TAP TO OPEN QR READER\"", screen);
    }

    [Fact]
    public void SettingsAndTheHeartbeatShowTheAttachedGrokker()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        // Attaches a reader with serial, firmware and battery values; settings show the firmware
        // with its dots removed, so "2.4.17" appears as "2417".
        phone.Do("grokker on GK5521 2.4.17 80");
        string device = phone.OpenSettings("DeviceSettings");
        foreach (string shown in new[] { "connectionstaus: \"Configured\"", "batteryText: \"80\"", "firmwareVersion: \"2417\"", "serialNumber: \"GK5521\"" })
            Assert.Contains(shown, device);

        // Counts the heartbeats already sent, so that only the one sent after the skipped minute
        // is read.
        int beats = server.Heartbeats().Count;
        phone.Do("skip 60000");
        var beat = JObject.Parse((string)server.Heartbeats().Skip(beats).First()["body"]);
        // The first event's "vafe" field ends with the reader kind and "SN" followed by the
        // serial.
        Assert.EndsWith(" Grokker SNGK5521", (string)beat["m"]["p"]["e"][0]["vafe"]);
    }

    [Fact]
    public void ControlLibraryExampleIsWorkedThroughItsControls()
    {
        // This phone runs a separate example app built from the control library project instead of
        // the main app.
        using var phone = new Phone(Build.Output("005_DalveNix/example", "DalveNixExample.dll"));
        Assert.Contains("  label: \"Reader\"", phone.Screen);
        Assert.Contains("modeLabel: \"Mode: Locate\"", phone.Do("tap Locate"));
        Assert.Contains("radio: \"Inventory\" [checked]", phone.Do("tap Inventory"));
        Assert.Contains("readerLabel: \"Reader: Closed\"", phone.Do("tap Check"));
        phone.Do("grokker on");
        // The reader label read "Closed" before attaching, and it reads "Configured" once the app
        // returns to its home screen.
        Assert.Contains("readerLabel: \"Reader: Configured\"", phone.Do("home"));
    }
}

static class Readers
{
    /// <summary>A command to the Empower sled, repeated while the scan the app starts after its own short pause has not begun.</summary>
    public static string Sled(this Phone phone, string command)
    {
        string screen = phone.Do("empower " + command);
        // Retries while the sled reports it is not ready, up to 30 times with 100 ms between tries
        // (about 3 s), and returns the last screen either way.
        for (int i = 0; i < 30 && screen.StartsWith("! the sled's"); i++)
        {
            phone.Do("wait 100");
            screen = phone.Do("empower " + command);
        }
        return screen;
    }
}
