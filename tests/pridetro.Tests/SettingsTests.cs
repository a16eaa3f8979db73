/*
 * Checks the settings page's profile and device tabs, heartbeat syncing and log mailing on shake,
 * all through the emulated phone against the test server. Most tests sign in through
 * SettingsFlows.SignIn, which first marks the EULA accepted on the server so the dashboard follows
 * directly. They then compare what the screen shows with server state, SQLite rows and stored
 * preferences. Heartbeat tests advance the phone's clock by one-minute skips and read the
 * sensor-event requests the server logged; because database writes land off the main thread, those
 * checks poll through Eventually. Removing server records goes straight to the server's admin
 * endpoint through a shared static HttpClient.
 */
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace pridetro.Tests;

public class SettingsTests
{
    /// <summary>
    /// These texts must match the app's alert messages word for word, since the tests search the
    /// screen for them.
    /// </summary>
    const string ScanTimeInvalid = "Scan Time is invalid. Please Enter a value between 5 and 60";
    const string RfidRangeInvalid = "RFID Scan range is invalid. Please Enter a value between 10 and 30";
    const string Discard = "Do you want to discard the changes?";

    [Fact]
    public void ProfileTabShowsTheUserAndEditProfileSavesToTheServerAndSQLite()
    {
        using var server = new Server();
        using var phone = new Phone();
        // SignIn rather than SignInToDashboard, so no EULA page comes between sign-in and the
        // dashboard.
        phone.SignIn(server);

        string profile = phone.OpenSettings();
        foreach (string shown in new[] { "\"jdoe\"", "\"John\"", "\"Doe\"", "\"jdoe@pride.example\"", "\"+15550100001\"", "\"Client Admin\"" })
            Assert.Contains(shown, profile);
        string edit = phone.Do("tap EditProfileBtn");
        // The stored phone "+15550100001" is split on the edit page into the country code "+1" and
        // the number "5550100001".
        Assert.Contains("button countryCode: \"+1\"", edit);
        Assert.Contains("entry PhoneNumber: \"5550100001\"", edit);

        phone.Do("type FirstName Jon");
        phone.Do("type Email jon@pride.example");
        phone.Do("type PhoneNumber 3012345678");
        phone.Do("tap countryCode");
        // The saved phone joins the chosen code and the typed number: "+49" plus "3012345678"
        // gives "+493012345678".
        Assert.Contains("button countryCode: \"+49\"", phone.Do("tap \"+49  Germany\""));
        Assert.Contains("User settings have been updated successfully.", phone.Do("tap saveBtn"));

        string back = phone.Do("answer OK");
        Assert.Contains("SettingsPage", back);
        Assert.Contains("\"Jon\"", back);
        Assert.Contains("\"+493012345678\"", back);
        var user = server.State("S12")["users"].First(u => (string)u["id"] == "jdoe");
        // The server's user record and the local UserDetails row must both carry the same three
        // edited fields.
        Assert.Equal("Jon|jon@pride.example|+493012345678", $"{user["first_name"]}|{user["email"]}|{user["phone"]}");
        Assert.Equal("Jon|jon@pride.example|+493012345678", phone.Sql("select first_name || '|' || email || '|' || phone from UserDetails"));
    }

    [Fact]
    public void EditProfileCollectsEveryInvalidFieldAndSendsNothing()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignIn(server);
        phone.OpenSettings();
        phone.Do("tap EditProfileBtn");

        // Typing "" empties the field, so both names fail validation.
        phone.Do("type FirstName \"\"");
        phone.Do("type LastName \"\"");
        phone.Do("type Email jdoe@pride");
        phone.Do("type PhoneNumber 55501");
        string refused = phone.Do("tap saveBtn");
        // All four messages come in one alert, so validation checks every field before it reports.
        foreach (string message in new[] { "First name is invalid", "Last name is invalid", "Email is invalid", "Phone number is invalid" })
            Assert.Contains(message, refused);
        Assert.Contains("UserSettingsPage", phone.Do("answer OK"));
        // No PUT reached the server, so a refused form sends nothing.
        Assert.DoesNotContain(server.Requests(), r => (string)r["method"] == "PUT");
    }

    [Fact]
    public void GuardCannotOpenEditProfile()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignIn(server, "guard1", "guard123");

        string profile = phone.OpenSettings();
        Assert.Contains("\"Guard\"", profile);
        // The guard's Edit Profile button is disabled, and tapping it does not open the profile
        // editor.
        Assert.Contains("is disabled", phone.Do("tap EditProfileBtn"));
        Assert.DoesNotContain("UserSettingsPage", phone.Screen);
    }

    [Fact]
    public void DeviceSettingsAreStoredAndTheScanPageUsesTheScanTime()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignIn(server);
        phone.OpenSettings();

        string device = phone.Do("tap DeviceSettings");
        // Before Edit, the device fields are shown disabled with their defaults, and NA shows
        // while no reader is attached.
        Assert.Contains("entry scanTimeText: \"15\" [disabled]", device);
        Assert.Contains("picker CameraPicker: \"Rear\" [0 Rear | 1 Front] [disabled]", device);
        Assert.Contains("label deviceNotAvailable: \"NA\"", device);
        phone.Do("tap Edit");
        phone.Do("type scanTimeText 5");
        phone.Do("type RFIDScanningRangeValue 12");
        phone.Do("pick CameraPicker 1");
        phone.Do("tap RFIDBeepOnAllowedSwitch");
        phone.Do("tap RFIDBeepOnDeniedSwitch");
        phone.Do("tap LimitScanSwitch");
        phone.Do("tap BeaconSwitch");
        // The Edit button turns into SAVE while editing, so this second tap saves.
        Assert.Contains("Device settings has been updated successfully.", phone.Do("tap Edit"));
        Assert.Contains("button Edit: \"EDIT\"", phone.Do("answer OK"));

        // Each switch tap flips its default, giving true, false, true, true in key order after
        // scan time 5 and range 12.
        Assert.Equal("5|12|true|false|true|true", string.Join("|", new[] { "ScanTimeKey", "RFIDScanRangeKey",
            "RFIDBeepSoundOnAllowedKey", "RFIDBeepSoundOnDeniedKey", "LimitScanningRange", "BeaconModeKey" }.Select(phone.Pref)));
        Assert.Equal("Camera|Front", phone.Sql("select SelectedScanOption || '|' || SelectedCameraOption from ScanCameraOption"));
        phone.Do("back");
        // Back on the tab, the saved beacon setting shows on but stays disabled until Edit is
        // tapped again.
        Assert.Contains("switch BeaconSwitch: on [disabled]", phone.OpenSettings("DeviceSettings"));

        phone.Do("back");
        phone.Do("tap attendanceBtn");
        phone.Do("pick channelListView 0");
        phone.WaitFor("AttendanceScanPage");
        phone.Do("tap scanModeBtn");
        phone.Do("tap BLUETOOTH");
        phone.Do("tap saveBtn");
        // The scan time of 5 saved above stops a BLE scan once 5000 ms have passed.
        Assert.Contains("TAP TO STOP BLE", phone.Do("tap scanBtn"));
        Assert.Contains("TAP TO START BLE", phone.Do("skip 5000"));
    }

    [Fact]
    public void ScanTimeAndRfidPowerOutOfRangeAreRefusedWithTheAppsMessages()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignIn(server);
        phone.OpenSettings("DeviceSettings");
        phone.Do("tap Edit");

        // "1a" is refused while it is being typed, and after OK the entry shows the stored 15
        // again.
        string typed = phone.Do("type scanTimeText 1a");
        Assert.Contains(ScanTimeInvalid, typed);
        Assert.Contains("entry scanTimeText: \"15\"", phone.Do("answer OK"));
        Assert.Contains(RfidRangeInvalid, phone.Do("type RFIDScanningRangeValue 100"));
        Assert.Contains("entry RFIDScanningRangeValue: \"30\"", phone.Do("answer OK"));

        // Each case puts one value just outside its range (5 to 60 for scan time, 10 to 30 for
        // range) and keeps the other valid, so only that value's message can show.
        foreach (var (scanTime, power, message) in new[] { ("4", "30", ScanTimeInvalid), ("61", "30", ScanTimeInvalid), ("60", "9", RfidRangeInvalid), ("5", "31", RfidRangeInvalid) })
        {
            phone.Do("type scanTimeText " + scanTime);
            phone.Do("type RFIDScanningRangeValue " + power);
            Assert.Contains($"[alert] \"ERROR\" \"{message}\"", phone.Do("tap Edit"));
            phone.Do("answer OK");
        }
        // None of the refused edits was stored.
        Assert.Equal("15|30", phone.Pref("ScanTimeKey") + "|" + phone.Pref("RFIDScanRangeKey"));
    }

    [Fact]
    public void LeavingDeviceSettingsWithUnsavedEditsAsksFirst()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignIn(server);
        phone.OpenSettings("DeviceSettings");
        phone.Do("tap Edit");
        phone.Do("type scanTimeText 30");

        // Back, the profile tab and the left button each ask first; NO stays in edit mode, with
        // the button still SAVE, and YES drops the edit and leaves.
        Assert.Contains(Discard, phone.Do("back"));
        Assert.Contains("button Edit: \"SAVE\"", phone.Do("answer NO"));
        Assert.Contains(Discard, phone.Do("tap ProfileSettings"));
        Assert.Contains("button Edit: \"SAVE\"", phone.Do("answer NO"));
        Assert.Contains(Discard, phone.Do("tap leftBtnLayout"));
        Assert.Contains("DashboardPage", phone.Do("answer YES"));
        Assert.Equal("15", phone.Pref("ScanTimeKey"));
    }

    [Fact]
    public void HeartbeatBringsServerChangesIntoSQLiteAndOpenPagesOfferTapToUpdate()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignIn(server);
        phone.Do("tap workforceBtn");
        // Counts earlier heartbeats so that the next minute's heartbeat can be picked out on its
        // own.
        int beats = server.Heartbeats().Count;

        // One minute's server changes: a new worker with a tag allowed at the gate, a renamed
        // zone, a new zone and a new channel.
        string worker = (string)server.Admin("person", "S12", new { first_name = "Zed", last_name = "Quill", company = "C1", trade = "Forklifting",
            tags = "0x0100FE01", zones_allowed = new JObject { ["S12.zone.gate"] = new JObject { ["access"] = "allow", ["start_date"] = 1700000000 } } })["id"];
        server.Admin("zone", "S12", new { id = "S12.zone.roof", name = "Roof Deck" });
        string zone = (string)server.Admin("zone", "S12", new { name = "Basement" })["id"];
        server.Admin("channel", "S12", new { channel_id = "7", logical_device_id = "area_reader", zone_from = "S12.zone.site", zone_to = "S12.zone.gate" });
        // The state is read after every change, so its hashes are the ones the phone should end
        // with.
        var state = server.State("S12");
        // The heartbeat brings the changes, and the open workforce page offers Tap to Update
        // instead of reloading by itself.
        Assert.Contains("Tap to Update", phone.Do("skip 60000"));

        // Single fails unless exactly one heartbeat went out in that minute.
        var beat = server.Heartbeats().Skip(beats).Single();
        var sent = JObject.Parse((string)beat["body"])["m"]["p"]["e"][0];
        Assert.Equal("Pridetro Mobile version " + phone.AppVersion(), (string)sent["vfw"]);
        Assert.Equal(phone.SerialNumber(), (string)sent["sn"]);
        // Writes from the heartbeat finish off the main thread, so this polls until the worker,
        // channel, tag row and whitelist hash have all arrived.
        Assert.True(phone.Eventually(() => phone.Sql("select first_name from Worker where id = ?", worker) == "Zed"
            && phone.Sql("select channel_id from ChannelDetailObject where channel_id = ?", "7") == "7"
            && phone.Sql("select allowedChannel from TagChannel where tagID = ?", "0x0100FE01") != null
            && phone.Pref("WhiteListHashKey") == (string)state["wlh"]));
        // group_concat returns one value for the roof id even if more than one row held it, so a
        // renamed zone added as a second row would fail the check.
        Assert.Equal("Roof Deck", phone.Sql("select group_concat(name) from ZoneDetailObject where id = ?", "S12.zone.roof"));
        Assert.Equal("Basement", phone.Sql("select name from ZoneDetailObject where id = ?", zone));
        Assert.Equal((string)state["info_hash"], phone.Pref("InfoHashKey"));
        // Tapping the offer reloads the list with the new worker's row and removes the offer.
        string updated = phone.Do("tap \"Tap to Update\"");
        Assert.Contains("\"Zed  Quill | Forklifting\"", updated);
        Assert.DoesNotContain("Tap to Update", updated);
    }

    [Fact]
    public void HeartbeatAppliesDeletedWorkersZonesAndChannels()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignIn(server);
        // The tag is present locally before its owner is deleted on the server.
        Assert.NotNull(phone.Sql("select tagID from TagChannel where tagID = ?", "0x0100B2D0"));

        server.Remove("person", "S12", "P1002");
        server.Remove("zone", "S12", "S12.zone.roof");
        server.Remove("channel", "S12", "CH123");
        phone.Do("skip 60000");

        string wlh = (string)server.State("S12")["wlh"];
        Assert.True(phone.Eventually(() => phone.Sql("select count(*) from Worker where id = ?", "P1002") == "0"
            && phone.Sql("select count(*) from TagChannel where tagID = ?", "0x0100B2D0") == "0"
            && phone.Pref("WhiteListHashKey") == wlh));
        // Two counts joined into one value: the removed zone and the row with channel_id 3 must
        // both be gone, giving "0|0".
        Assert.Equal("0|0", phone.Sql("select (select count(*) from ZoneDetailObject where id = ?) || '|' || (select count(*) from ChannelDetailObject where channel_id = ?)", "S12.zone.roof", "3"));
    }

    [Fact]
    public void RefusedHeartbeatsBackTheTimerOffUntilOneIsAccepted()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignIn(server);
        // Takes the last device record registered for this user on S12, which is the handheld that
        // the heartbeats come from.
        string handheld = (string)server.State("S12")["devices"].Last(d => (string)d["device_id"] == "jdoe_S12")["id"];
        // Moving the user off S12 and removing the device record makes the server refuse
        // heartbeats.
        server.Admin("user", null, new { id = "jdoe", sites = new[] { "S34" } });
        server.Remove("device", null, handheld);

        // Each step lets a minute pass: refused at 1 min; the next waits 2 min (refused at 3 min),
        // the one after 4 min (accepted at 7 min, the device allowed again meanwhile), and from
        // then on a minute is the interval again.
        var statuses = new List<string>();
        for (int minute = 1; minute <= 8; minute++)
        {
            if (minute == 4)
                server.Admin("user", null, new { id = "jdoe", sites = new[] { "S12", "S34" } });
            // Counts before each minute so that each entry holds only that minute's statuses, and
            // an empty entry means no heartbeat went out.
            int before = server.Heartbeats().Count;
            phone.Do("skip 60000");
            statuses.Add(string.Join(",", server.Heartbeats().Skip(before).Select(r => (string)r["status"])));
        }
        Assert.Equal(new[] { "401", "", "401", "", "", "", "200", "200" }, statuses);
    }

    [Fact]
    public void AHeartbeatSkippedOfflineComesAgainOnceOnline()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignIn(server);
        int beats = server.Heartbeats().Count;

        // A heartbeat due while offline is not sent; the next online minute sends exactly one, not
        // one for each missed minute.
        phone.Do("network off");
        phone.Do("skip 60000");
        Assert.Equal(beats, server.Heartbeats().Count);
        phone.Do("network on");
        phone.Do("skip 60000");
        Assert.Equal(beats + 1, server.Heartbeats().Count);
    }

    [Fact]
    public void ShakingMailsTheLogFileOnlyInDeveloperMode()
    {
        using var phone = new Phone();
        // Shaking before developer mode is on opens no intent.
        Assert.DoesNotContain("[intent", phone.Do("shake"));

        // Turns developer mode on from the login page and saves it before shaking again.
        phone.Do("tap loginLayout");
        phone.Do("tap DeveloperSwitch");
        phone.Do("tap save");
        string shaken = phone.Do("shake");
        // The mail intent must attach the application log through the app's content provider.
        Assert.Matches("\\[intent chooser \"Send e-mail\": android.intent.action.SEND text/plain subject=\"PrideTro Mobile Log Files\".* stream=content://com.brimeto.pridetro.provider/.*/Logs/application.log", shaken);
    }

    [Fact]
    public void ShakingMailsTheLogFileWhenTheAppStartsSignedIn()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignIn(server);

        // After a restart the app opens signed in on the dashboard, and shaking mails the log from
        // there.
        phone.Restart();
        Assert.Contains("DashboardPage", phone.WaitFor("Onsite Workers"));
        Assert.Contains("[intent chooser \"Send e-mail\"", phone.Do("shake"));
    }
}

/// <summary>Settings, profile and heartbeat steps and what the device and server hold.</summary>
static class SettingsFlows
{
    /// <summary>
    /// One static client is used for every Remove call.
    /// </summary>
    static readonly HttpClient http = new HttpClient();

    /// <summary>
    /// Signs in to the first site with the user's EULA already accepted on the server, so that no
    /// EULA page comes between.
    /// </summary>
    public static string SignIn(this Phone phone, Server server, string user = "jdoe", string password = "pass123")
    {
        // A null site makes this a user-level admin change; the EULA date marks the user as having
        // accepted already.
        server.Admin("user", null, new { id = user, eula_accepted_date = "1709600000" });
        return phone.SignInToDashboard(server, user, password);
    }

    /// <summary>From the dashboard: the menu's SETTINGS, and the given tab if one is named.</summary>
    public static string OpenSettings(this Phone phone, string tab = null)
    {
        phone.Do("tap RightBtn");
        string screen = phone.Do("tap SETTINGS");
        // With no tab named, returns the screen of the tab that opens by default.
        return tab == null ? screen : phone.Do("tap " + tab);
    }

    /// <summary>Database writes run off the main thread after the device settled: waits up to 5 s for them.</summary>
    public static bool Eventually(this Phone phone, Func<bool> condition)
    {
        // Polls every 100 ms, 50 times, about 5 s in all, and then checks once more.
        for (int i = 0; i < 50; i++)
        {
            if (condition())
                return true;
            Thread.Sleep(100);
        }
        return condition();
    }

    /// <summary>The app's version as its heartbeat names it: versionName.versionCode of the manifest.</summary>
    public static string AppVersion(this Phone phone)
    {
        XNamespace android = "http://schemas.android.com/apk/res/android";
        var manifest = XDocument.Load(Build.Output("stubs/android-device", "AndroidManifest.xml")).Root;
        // Joins versionName and versionCode with a dot: versionName "1.2" and versionCode "34"
        // give "1.2.34".
        return manifest.Attribute(android + "versionName").Value + "." + manifest.Attribute(android + "versionCode").Value;
    }

    /// <summary>The device serial: the last 15 letters and digits of the ANDROID_ID, upper case.</summary>
    public static string SerialNumber(this Phone phone)
    {
        string id = XDocument.Load(Directory.GetFiles(phone.DataDirectory, "settings_secure.xml", SearchOption.AllDirectories).Single())
            .Root.Elements().Single(e => (string)e.Attribute("name") == "android_id").Value;
        // Upper-cases the id and strips everything that is not a letter or digit; a result longer
        // than 15 keeps its last 15, so 16 characters drop the first.
        string serial = Regex.Replace(id.ToUpperInvariant(), "[^A-Z0-9]", "");
        return serial.Length > 15 ? serial[^15..] : serial;
    }

    /// <summary>
    /// Heartbeats are the logged requests whose path ends in the sensor-event endpoint, in logged
    /// order.
    /// </summary>
    public static List<JObject> Heartbeats(this Server server) =>
        server.Requests().Where(r => ((string)r["path"]).EndsWith("/app/v2/sensor-event/")).ToList();

    /// <summary>
    /// The entity_id parameter is only added when a site is given: Remove("zone", "S12",
    /// "S12.zone.roof") calls /_admin/zone?entity_id=S12&amp;id=S12.zone.roof. It waits for the
    /// response and throws on a non-success status.
    /// </summary>
    public static void Remove(this Server server, string kind, string site, string id) =>
        http.DeleteAsync(server.Url + "/_admin/" + kind + "?" + (site == null ? "" : "entity_id=" + site + "&") + "id=" + id).Result.EnsureSuccessStatusCode();
}
