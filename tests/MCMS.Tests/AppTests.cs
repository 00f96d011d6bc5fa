using MCMS_APP.Services;
using MCMS_Host;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Plugin.LocalNotification;
using Xunit;

namespace MCMS.Tests;

/// <summary>
/// The app on the example host's stand-ins, against the server on this machine.
/// </summary>
public class AppTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), $"mcms-app-{Guid.NewGuid():N}");
    readonly WebApplicationFactory<Program> server;

    public AppTests()
    {
        Directory.CreateDirectory(dir);
        var db = Path.Combine(dir, "server.db");
        server = new WebApplicationFactory<Program>().WithWebHostBuilder(b =>
            b.UseSetting("ConnectionStrings:MCMS", $"Data Source={db}"));
        server.UseKestrel(0);
        server.StartServer();
        using (var connection = new SqliteConnection($"Data Source={db}"))
        {
            connection.Open();
            using var cmd = connection.CreateCommand();
            cmd.CommandText = File.ReadAllText("school.sql");
            cmd.ExecuteNonQuery();
        }
        var address = server.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
        Environment.SetEnvironmentVariable("MCMS_API_URL", address);
    }

    public void Dispose()
    {
        server.Dispose();
        SqliteConnection.ClearAllPools();
        Directory.Delete(dir, true);
    }

    static Page Current(Shell shell) =>
        shell.Navigation.NavigationStack.LastOrDefault() ??
        ((IShellContentController)shell.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();

    [Fact]
    public async Task Login_refuses_empty_and_wrong_then_opens_the_dashboard_and_shows_each_notice_once()
    {
        var (shell, _) = HostApp.Start(Path.Combine(dir, "device"));
        await shell.GoToAsync("//ZALDENEX_LoginPage");
        var login = (MCMS_APP.ZALDENEX_LoginPageViewModel)Current(shell).BindingContext;

        await login.LoginCommand.ExecuteAsync(null);
        Assert.Contains("نام کاربری و رمز عبور را وارد کنید !", Alerts.Shown.Last());

        login.Uname = "0012345678";
        login.Pword = "wrong";
        await login.LoginCommand.ExecuteAsync(null);
        Assert.Equal("//ZALDENEX_LoginPage", shell.CurrentState.Location.ToString());

        login.Pword = "stu-pass";
        await login.LoginCommand.ExecuteAsync(null);
        Assert.Equal("//ZALDENEX_Dashboard", shell.CurrentState.Location.ToString());
        Assert.Equal("سارا", MRK_RemoteService.CurStudent.stu_firstname);

        // The sign-in started the polling service; a second start polls again.
        await Task.Delay(2000);
        ServiceHelper.GetService<MCMS_APP.IService>().Start();
        await Task.Delay(2000);
        Assert.Single(LocalNotificationCenter.Current.Shown, n => n.Title == "جلسه اولیا");
        Assert.Single(ServiceHelper.GetService<MAUI_Dbcontext>().notifications.ToList(), n => n.not_guid == "not1");
    }
}
