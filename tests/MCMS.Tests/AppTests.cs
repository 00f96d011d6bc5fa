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
    /// <summary>
    /// A fresh folder name per instance; xUnit builds one instance per test, so the tests share no
    /// database and no device folder.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), $"mcms-app-{Guid.NewGuid():N}");
    readonly WebApplicationFactory<Program> server;
    readonly string db;

    public AppTests()
    {
        Directory.CreateDirectory(dir);
        db = Path.Combine(dir, "server.db");
        // The setting replaces the server's MCMS connection string, so the server uses this test's
        // file.
        server = new WebApplicationFactory<Program>().WithWebHostBuilder(b =>
            b.UseSetting("ConnectionStrings:MCMS", $"Data Source={db}"));
        // Kestrel makes the server listen on a real socket, which the app's HTTP calls need, and
        // port 0 lets the system pick a free one; StartServer must run before the address below is
        // read.
        server.UseKestrel(0);
        server.StartServer();
        // Seeds the school data that the tests sign in with and read back, into the same file the
        // server opened.
        Execute(File.ReadAllText("school.sql"));
        var address = server.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
        // The variable is process-wide, so each instance's constructor sets it again to its own
        // server's address.
        Environment.SetEnvironmentVariable("MCMS_API_URL", address);
    }

    // Writes rows straight into the server's database, as a school does.
    void Execute(string sql)
    {
        // Pooling keeps the file open after this connection is disposed, which is why Dispose
        // clears the pools.
        using var connection = new SqliteConnection($"Data Source={db}");
        connection.Open();
        using var cmd = connection.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    public void Dispose()
    {
        server.Dispose();
        // Closes pooled connections that still hold server.db open, so that deleting the folder is
        // not blocked by an open file.
        SqliteConnection.ClearAllPools();
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// The page on top is the last pushed page if there is one; otherwise it is the root content of
    /// the shell's current item, section and content, built if it does not exist yet.
    /// </summary>
    static Page Current(Shell shell) =>
        shell.Navigation.NavigationStack.LastOrDefault() ??
        ((IShellContentController)shell.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();

    // The host's start: the splash page sends the app on by itself.
    static async Task<(Shell, DeviceStandIn)> Start(string folder)
    {
        var (shell, device) = HostApp.Start(folder);
        // Awaiting the splash hand-off means callers see the login page or the dashboard, never
        // the splash page.
        await HostApp.LeaveSplash(shell);
        return (shell, device);
    }

    [Fact]
    public async Task Login_refuses_empty_and_wrong_then_opens_the_dashboard_and_shows_each_notice_once()
    {
        var (shell, _) = await Start(Path.Combine(dir, "device"));
        Assert.Equal("//ZALDENEX_LoginPage", shell.CurrentState.Location.ToString());
        var login = (MCMS_APP.ZALDENEX_LoginPageViewModel)Current(shell).BindingContext;

        // With no user name or password, the command raises an alert, which is checked through the
        // last alert text.
        await login.LoginCommand.ExecuteAsync(null);
        Assert.Contains("نام کاربری و رمز عبور را وارد کنید !", Alerts.Shown.Last());

        login.Uname = "0012345678";
        login.Pword = "wrong";
        // A wrong password leaves the shell on the login route.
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
        // The seeded notice is shown once although the service was started twice, and it is stored
        // once under its guid in the app's local database.
        Assert.Single(LocalNotificationCenter.Current.Shown, n => n.Title == "جلسه اولیا");
        Assert.Single(ServiceHelper.GetService<MAUI_Dbcontext>().notifications.ToList(), n => n.not_guid == "not1");
        // The running service also keeps a foreground notification.
        Assert.NotNull(Android.Content.Context.RunningServices.OfType<MCMS_APP.CatchNotificationService>().Single().ForegroundNotification);

        // Stopped, the service polls no more.
        Execute("INSERT INTO schools_register_notification (not_id, not_register, not_title, not_message, not_type, not_channel, not_date, not_expire, not_recived) " +
            "VALUES ('not2', 'reg1', 'تعطیلی', 'فردا تعطیل است', 'message', 8, '2026-12-02 09:00:00', '2099-01-01 00:00:00', '0001-01-01 00:00:00')");
        // The new row is unexpired, and the service is stopped first; the 11-second wait gives any
        // poll time to run, and the notice must stay unshown.
        ServiceHelper.GetService<MCMS_APP.IService>().Stop();
        await Task.Delay(11000);
        Assert.DoesNotContain(LocalNotificationCenter.Current.Shown, n => n.Title == "تعطیلی");
    }

    [Fact]
    public async Task A_stored_sign_in_starts_on_the_dashboard_whose_report_card_gallery_and_grades_open()
    {
        // Both starts share this folder as the device's data storage, so the second start can find
        // what the first sign-in stored.
        var folder = Path.Combine(dir, "device");
        var (shell, device) = await Start(folder);
        var login = (MCMS_APP.ZALDENEX_LoginPageViewModel)Current(shell).BindingContext;
        (login.Uname, login.Pword) = ("0012345678", "stu-pass");
        await login.LoginCommand.ExecuteAsync(null);

        // A second start finds the token in the data folder.
        (shell, device) = await Start(folder);
        Assert.Equal("//ZALDENEX_Dashboard", shell.CurrentState.Location.ToString());
        var dashboard = (MCMS_APP.Views.Dashboard.ZALDENEX_DashboardViewModel)Current(shell).BindingContext;

        // The report-card tile opens the latest visible result, pictured on the portal's web site.
        await dashboard.GotoResultCommand.ExecuteAsync("10");
        var result = (MCMS_APP.ZALDENEX_Dashboard_ResultViewModel)Current(shell).BindingContext;
        Assert.Equal("https://app.school-portal.example/Link/ResultPic/reg1/res1", result.CurResultPNG);
        await shell.GoToAsync("..");

        await dashboard.GotoGalleryCommand.ExecuteAsync(null);
        var gallery = (MCMS_APP.ZALDENEX_Dashboard_GalleryViewModel)Current(shell).BindingContext;
        await gallery.LoadGallery();
        // Assert.Single also checks that the gallery holds exactly one entry before it is opened.
        await gallery.OpenGalleryCommand.ExecuteAsync(Assert.Single(gallery.GalleryList));
        // Opening hands the URL to the device, which records it in Opened.
        Assert.Equal("https://app.school-portal.example/Link/GalleryPic/glf1", device.Opened.Last());
        await shell.GoToAsync("..");

        await dashboard.GradeListCommand.ExecuteAsync(null);
        var lessons = (MCMS_APP.ZALDENEX_Dashboard_LessonsViewModel)Current(shell).BindingContext;
        await lessons.LoadLessons();
        await lessons.doActionCommand.ExecuteAsync(lessons.LessonList[0]);
        var grades = (MCMS_APP.Views.Dashboard.ZALDENEX_Dashboard_GradeViewModel)Current(shell).BindingContext;
        // Grades load after navigation without being awaited here, so this polls up to 50 times at
        // 100 ms, about 5 seconds, before the count is checked.
        for (int i = 0; i < 50 && grades.GradeList.Count == 0; i++) await Task.Delay(100);
        Assert.Equal(2, grades.GradeList.Count);
        await shell.GoToAsync("..");
        // Going back from the grades returns to the lessons page, still under the dashboard route.
        Assert.Equal("//ZALDENEX_Dashboard/ZALDENEX_Dashboard_Lessons", shell.CurrentState.Location.ToString());
        await shell.GoToAsync("..");

        // A video's aspect sheet closed beside its buttons leaves the aspect as it was.
        await shell.GoToAsync("ZALDENEX_Dashboard_Videos_Show", new Dictionary<string, object> { ["video"] = new MCMS_APP.Modules.Video { cnt_url = "http://localhost/v.mp4" } });
        var video = Current(shell);
        // Alerts.Answer sets what the next prompt returns; dismiss closes the aspect sheet without
        // a choice.
        Alerts.Answer = "dismiss";
        // The handler is a non-public instance method, so reflection calls it with the page as
        // sender.
        video.GetType().GetMethod("ChangeAspectClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(video, [video, EventArgs.Empty]);
        await Task.Delay(500);
        Assert.Equal(Aspect.AspectFit, video.FindByName<CommunityToolkit.Maui.Views.MediaElement>("myMediaElement").Aspect);

        // Back, confirmed, pops a page, and on the dashboard leaves the app.
        Alerts.Answer = "accept";
        // With accept, the confirm prompt on back goes ahead and pops the video page.
        shell.SendBackButtonPressed();
        await Task.Delay(500);
        Assert.Equal("//ZALDENEX_Dashboard", shell.CurrentState.Location.ToString());
        // On the dashboard, a confirmed back asks the host to terminate, which its handler records
        // in Invoked.
        shell.SendBackButtonPressed();
        Alerts.Answer = "cancel";
        Assert.Contains("Terminate", ((HostHandler)Application.Current.Handler).Invoked);

        // With the server out of reach, the stored sign-in starts on the login page, whose sign-in says why it fails.
        server.Dispose();
        (shell, _) = await Start(folder);
        // With the server gone, the check of the stored token fails, so the start ends on the
        // login page instead of the dashboard.
        Assert.Equal("//ZALDENEX_LoginPage", shell.CurrentState.Location.ToString());
        login = (MCMS_APP.ZALDENEX_LoginPageViewModel)Current(shell).BindingContext;
        (login.Uname, login.Pword) = ("0012345678", "stu-pass");
        await login.LoginCommand.ExecuteAsync(null);
        // The sign-in cannot reach the server either, so the shell stays on the login route.
        Assert.Equal("//ZALDENEX_LoginPage", shell.CurrentState.Location.ToString());
        await Task.Delay(1000); // the start's other check of the token ends meanwhile
    }
}
