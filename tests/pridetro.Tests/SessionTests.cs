/*
 * Checks the login page's empty-field alerts and its refusal of a wrong password, and checks that
 * signing in downloads the site so the SQLite tables hold as many rows as the server's state
 * lists.
 */
namespace pridetro.Tests;

public class SessionTests
{
    [Fact]
    public void LauncherShowsLoginAndTheEmptyFieldMessages()
    {
        using var phone = new Phone();
        Assert.Contains("LoginPage", phone.Screen);

        // With both fields empty one combined message shows; after OK, a username alone still
        // leaves the password message.
        Assert.Contains("Username and Password are empty", phone.Do("tap SIGN IN"));
        phone.Do("answer OK");
        phone.Do("type userNameText jdoe");
        Assert.Contains("Password is empty", phone.Do("tap SIGN IN"));
    }

    [Fact]
    public void WrongPasswordIsRefusedAndClearsThePassword()
    {
        using var server = new Server();
        using var phone = new Phone();
        // Points the app at the test server without signing in, so the login page stays open.
        phone.UseServer(server);
        phone.Do("type userNameText jdoe");
        phone.Do("type passwordText nope");
        string screen = phone.Do("tap SIGN IN");
        Assert.Contains("Incorrect Username or Password", screen);
        // The refused password is cleared from its entry.
        Assert.Contains("entry passwordText: \"\"", screen);
    }

    [Fact]
    public void SignInDownloadsTheSiteAndTheDashboardShowsItsOnsiteCount()
    {
        using var server = new Server();
        using var phone = new Phone();
        string dashboard = phone.SignInToDashboard(server);

        var state = server.State("S12");
        Assert.Contains("Title: \"Harbor Tower\"", dashboard);
        Assert.Contains($"attendanceText: \"{(int)state["head_count"]}\"", dashboard);
        // Worker holds persons and assets together, so its row count is the sum of both server
        // lists.
        Assert.Equal(((Newtonsoft.Json.Linq.JArray)state["persons"]).Count + ((Newtonsoft.Json.Linq.JArray)state["assets"]).Count, int.Parse(phone.Sql("select count(*) from Worker")));
        Assert.Equal(((Newtonsoft.Json.Linq.JArray)state["companies"]).Count, int.Parse(phone.Sql("select count(*) from CompanyDetails")));
        Assert.Equal(((Newtonsoft.Json.Linq.JArray)state["zones"]).Count, int.Parse(phone.Sql("select count(*) from ZoneDetailObject")));
        // Custom fields are only checked for being present, not counted against the server.
        Assert.True(int.Parse(phone.Sql("select count(*) from CustomFieldObject")) > 0);
    }
}
