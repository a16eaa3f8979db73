namespace pridetro.Tests;

/// <summary>The reader SDK paths (003 Empower, 004 U Grok It) on a device with no reader attached.</summary>
public class ReaderTests
{
    static string OpenScanPage(Phone phone, Server server, string mode)
    {
        phone.SignInToDashboard(server, "admin", "admin123");
        phone.Do("tap attendanceBtn");
        phone.Do("pick channelListView 0");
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
        OpenScanPage(phone, server, "1");
        string screen = phone.Do("tap scanBtn");
        Assert.Contains("Check your Rfid Scanner connectivity.", screen);
        Assert.DoesNotContain("crash", screen);
    }

    [Fact]
    public void QrScanFindsNoEmpowerReaderAndOpensTheCamera()
    {
        using var server = new Server();
        using var phone = new Phone();
        OpenScanPage(phone, server, "0");
        string screen = phone.Do("tap scanBtn");
        Assert.Contains("QRScannerPage", phone.WaitFor("QRScannerPage"));
        Assert.DoesNotContain("crash", screen);
    }

    [Fact]
    public void SettingsShowNoRfidReader()
    {
        using var server = new Server();
        using var phone = new Phone();
        phone.SignInToDashboard(server, "admin", "admin123");
        phone.Do("tap RightBtn");
        phone.Do("pick popupListView 1");
        string screen = phone.Do("tap DeviceSettings");
        Assert.Contains("deviceNotAvailable: \"NA\"", screen);
        Assert.Contains("QRScannerPicker: \"Camera\" [0 Camera]", screen);
    }

    [Fact]
    public void ControlLibraryExampleIsWorkedThroughItsControls()
    {
        using var phone = new Phone(Build.Output("005_DalveNix/example", "DalveNixExample.dll"));
        Assert.Contains("  label: \"Reader\"", phone.Screen);
        Assert.Contains("modeLabel: \"Mode: Locate\"", phone.Do("tap Locate"));
        Assert.Contains("radio: \"Inventory\" [checked]", phone.Do("tap Inventory"));
        Assert.Contains("readerLabel: \"Reader: Closed\"", phone.Do("tap Check"));
    }
}
