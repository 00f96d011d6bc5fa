/*
 * Runs the server in-process with WebApplicationFactory against a new SQLite file for each test,
 * filled by running school.sql. The tests then call the Api endpoints with DeviceID and DeviceName
 * headers, plus a Token header when one is given. Get sends a GET, or a POST when a form is
 * supplied, and reads the JSON reply as Service_Response<T>. Login and SignIn build on Get to
 * obtain a student token for the other tests. Dispose stops the server, clears pooled SQLite
 * connections and deletes the file.
 */
using System.Net.Http.Json;
using MCMS_APP.Modules;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using MrKiani.IR;
using Xunit;

namespace MCMS.Tests;

/// <summary>
/// The server on a database of its own, filled from examples/school.sql, called as the app calls it.
/// </summary>
public class ServerTests : IDisposable
{
    /// <summary>
    /// The GUID gives every test instance its own database file, because xUnit creates a new class
    /// instance for each test.
    /// </summary>
    readonly string dbPath = Path.Combine(Path.GetTempPath(), $"mcms-{Guid.NewGuid():N}.db");
    readonly WebApplicationFactory<Program> factory;
    readonly HttpClient client;

    public ServerTests()
    {
        // Overriding ConnectionStrings:MCMS makes the hosted server open this temporary file
        // instead of its configured database.
        factory = new WebApplicationFactory<Program>().WithWebHostBuilder(b =>
            b.UseSetting("ConnectionStrings:MCMS", $"Data Source={dbPath}"));
        client = factory.CreateClient();
        using var db = new SqliteConnection($"Data Source={dbPath}");
        db.Open();
        using var cmd = db.CreateCommand();
        // school.sql is read relative to the working directory, so it must be present in the test
        // output; the whole script runs as a single command.
        cmd.CommandText = File.ReadAllText("school.sql");
        cmd.ExecuteNonQuery();
    }

    public void Dispose()
    {
        factory.Dispose();
        // Pooled connections can keep the file open, and on Windows File.Delete would then fail on
        // a locked file.
        SqliteConnection.ClearAllPools();
        File.Delete(dbPath);
    }

    async Task<Service_Response<T>> Get<T>(string url, string token = null, Dictionary<string, string> form = null)
    {
        // Passing a form turns the request into a POST with a url-encoded body; without one it is
        // a GET, and any query must be in url.
        var request = new HttpRequestMessage(form == null ? HttpMethod.Get : HttpMethod.Post, url);
        if (form != null) request.Content = new FormUrlEncodedContent(form);
        request.Headers.Add("DeviceID", "test-device");
        request.Headers.Add("DeviceName", "test");
        // The Token header is added only when a token is given, so a null token tests the case
        // where the header is missing.
        if (token != null) request.Headers.Add("Token", token);
        var answer = await client.SendAsync(request);
        return await answer.Content.ReadFromJsonAsync<Service_Response<T>>();
    }

    // Sign-in posts its form, as the app does.
    Task<Service_Response<Student>> Login(string uname, string password) =>
        Get<Student>("Api/get_login", form: new() { ["Uname"] = uname, ["Pword"] = password });

    /// <summary>
    /// Signs in with the seeded national code; the default is the student's password, and the
    /// parents' passwords also produce a token.
    /// </summary>
    async Task<string> SignIn(string password = "stu-pass") => (await Login("0012345678", password)).model.stu_token;

    [Fact]
    public async Task Login_gives_the_student_of_the_year_and_a_token_that_get_token_accepts()
    {
        var login = await Login("0012345678", "stu-pass");
        Assert.True(login.result);
        Assert.Equal("سارا", login.model.stu_firstname);
        Assert.Equal("دهم ریاضی", login.model.stu_class);
        Assert.Equal("دبیرستان نمونه", login.model.stu_school);
        // Only the visible result is listed.
        Assert.Equal(new[] { "نوبت اول" }, login.model.results.Select(r => r.res_name));

        // get_token accepts the token from login and returns the same student, whose stu_reg is
        // reg1.
        var token = await Get<Student>("Api/get_token", login.model.stu_token);
        Assert.True(token.result);
        Assert.Equal("reg1", token.model.stu_reg);

        // The password is never taken from the address.
        var get = await client.GetAsync("Api/get_login?Uname=0012345678&Pword=stu-pass");
        // Sending the credentials in the query gets 405, so get_login answers only to POST.
        Assert.Equal(System.Net.HttpStatusCode.MethodNotAllowed, get.StatusCode);
    }

    [Theory]
    [InlineData("dad-pass")]
    [InlineData("mom-pass")]
    public async Task Parents_sign_in_with_their_own_passwords(string password) =>
        Assert.False(string.IsNullOrEmpty(await SignIn(password)));

    [Theory]
    [InlineData("0012345678", "wrong")]
    [InlineData("0012345678", "")]
    [InlineData("", "stu-pass")]
    [InlineData("9999999999", "stu-pass")]
    public async Task A_wrong_or_empty_sign_in_is_refused_with_a_message(string uname, string password)
    {
        var login = await Login(uname, password);
        Assert.False(login.result);
        Assert.False(string.IsNullOrEmpty(login.message));
        Assert.Null(login.model);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("not-a-token")]
    public async Task Calls_without_a_valid_token_are_refused(string token)
    {
        // Null sends no Token header, and "not-a-token" sends one that matches no student; both
        // must be refused.
        Assert.False((await Get<Student>("Api/get_token", token)).result);
        Assert.False((await Get<List<Lesson>>("Api/get_lessons", token)).result);
    }

    [Fact]
    public async Task Each_list_answers_from_the_signed_in_students_rows()
    {
        var token = await SignIn();
        Assert.Equal("not1", Assert.Single((await Get<List<Notif>>("Api/get_notifications?lite=true", token)).model).not_guid);
        Assert.Equal(2, (await Get<List<Grades>>("Api/get_grades", token)).model.Count);
        // Query filters narrow the lists: this student has no grades in les2 and no absences in
        // les1, and size=0 returns no news while size=15 returns the single news row.
        Assert.Empty((await Get<List<Grades>>("Api/get_grades?lesson=les2", token)).model);
        Assert.Equal("فیزیک", Assert.Single((await Get<List<Absence>>("Api/get_absence", token)).model).abs_less);
        Assert.Empty((await Get<List<Absence>>("Api/get_absence?lesson=les1", token)).model);
        Assert.Equal("اردوی پاییز", Assert.Single((await Get<List<Gallery>>("Api/get_gallery", token)).model).gll_name);
        Assert.Single((await Get<List<Consent>>("Api/get_consent", token)).model);
        Assert.Equal("تاخیر", Assert.Single((await Get<List<Discipline>>("Api/get_discipline", token)).model).dis_type_name);
        Assert.Single((await Get<List<News>>("Api/get_news?size=15", token)).model);
        Assert.Empty((await Get<List<News>>("Api/get_news?size=0", token)).model);
        Assert.Equal("مدیر", Assert.Single((await Get<List<Message>>("Api/get_messages", token)).model).msg_sender);
        Assert.Equal("0012345678", (await Get<Student>("Api/get_student?username=0012345678", token)).model.stu_id);
        // Even with a valid token, get_student refuses a username that is not in the database.
        Assert.False((await Get<Student>("Api/get_student?username=1111111111", token)).result);
    }

    [Fact]
    public async Task Lessons_carry_this_students_grades_and_mean_and_videos_only_lessons_with_videos()
    {
        var token = await SignIn();
        var lessons = (await Get<List<Lesson>>("Api/get_lessons", token)).model;
        // The lessons come back in this order, and the first one's les_value must be 16.5, taken
        // from the seeded grades.
        Assert.Equal(new[] { "ریاضی", "فیزیک" }, lessons.Select(l => l.les_name));
        Assert.Equal(16.5, lessons[0].les_value);
        Assert.Single(lessons[1].les_absence);

        // get_videos lists only lessons that have content, giving one lesson with one video.
        var videos = Assert.Single((await Get<List<Lesson>>("Api/get_videos", token)).model);
        Assert.Equal("معادله درجه دو", Assert.Single(videos.les_videos).cnt_name);
    }

    [Theory]
    [InlineData("09121111111", true)]
    [InlineData("09122222222", true)]
    [InlineData("09120000000", false)]
    [InlineData("", false)]
    public async Task Recovery_checks_the_national_code_against_the_mobiles(string mobile, bool accepted) =>
        Assert.Equal(accepted, (await Get<object>($"Api/get_recovery?natCode=0012345678&Mobile={mobile}")).result);
}
