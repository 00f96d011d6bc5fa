/*
 * Serves the student app's HTTP calls under the Api route. A form post signs a student in and
 * opens a session, and a recovery call checks a national code against the stored mobiles. Every
 * other call except get_student goes through Answer, which resolves the Token header to a
 * registration and then loads that registration's rows. Registration's Include chains supply the
 * class, school and results that later queries and the Student conversion read, so anything that
 * touches reg_class_object depends on that loading.
 */
using MCMS_APP.Modules;
using MCMS_WebAPI.Data;
using MCMS_WebAPI.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using MrKiani.IR;

namespace MCMS_WebAPI.Controllers;

/// <summary>
/// The calls of the student app. A call answers from the rows of the registration that the
/// session of its Token header belongs to.
/// </summary>
[ApiController]
[Route("Api")]
public class ApiController : ControllerBase
{
    /// <summary>
    /// One context per controller instance, given by dependency injection; each call's queries and
    /// saves go through it.
    /// </summary>
    private readonly MCMS_Dbcontext db;
    public ApiController(MCMS_Dbcontext db) { this.db = db; }

    /// <summary>
    /// The message sent back when the call's token matches no session; it is shared by every call
    /// that needs a session.
    /// </summary>
    const string NotSignedIn = "شما وارد نشده اید !";

    /// <summary>
    /// The registration of the session whose token the call sends, or null.
    /// </summary>
    private async Task<mrk_schools_register> SignedIn()
    {
        // An absent header and an empty one both end here with null.
        string token = Request.Headers["Token"];
        if (string.IsNullOrEmpty(token)) return null;
        // Each signed-in call stamps the session's last-seen time and saves it right away, before
        // the requested rows are loaded.
        var session = await db.users_session.FirstOrDefaultAsync(x => x.ses_token == token);
        if (session == null) return null;
        session.ses_lastseen = DateTime.Now;
        await db.SaveChangesAsync();
        // ses_user holds a registration id (sign-in stores reg.reg_id), so a session points to one
        // year's registration, not to the student as a whole.
        return await Registration(session.ses_user);
    }

    /// <summary>
    /// Loads a registration with its student, year and class, and through the class its school,
    /// payeh object and all results; an unknown id gives null.
    /// </summary>
    private Task<mrk_schools_register> Registration(string reg_id)
    {
        return db.schools_register
            .Include(x => x.reg_student_object)
            .Include(x => x.reg_years_object)
            .Include(x => x.reg_class_object).ThenInclude(x => x.cls_school_object)
            .Include(x => x.reg_class_object).ThenInclude(x => x.cls_payeh_object)
            .Include(x => x.reg_class_object).ThenInclude(x => x.cls_results)
            .FirstOrDefaultAsync(x => x.reg_id == reg_id);
    }

    /// <summary>
    /// Runs load only for a signed-in registration and wraps its value in a response; with no
    /// session, load is never called.
    /// </summary>
    private async Task<ActionResult<Service_Response<T>>> Answer<T>(Func<mrk_schools_register, Task<T>> load)
    {
        var reg = await SignedIn();
        if (reg == null) return new Service_Response<T>(NotSignedIn);
        return new Service_Response<T>(await load(reg));
    }

    /// <summary>
    /// Uname and Pword come from form fields; if either is missing or empty, the call is refused
    /// before any query.
    /// </summary>
    [HttpPost("get_login")]
    public async Task<ActionResult<Service_Response<Student>>> get_login([FromForm] string Uname = "", [FromForm] string Pword = "")
    {
        if (string.IsNullOrEmpty(Uname) || string.IsNullOrEmpty(Pword))
            return new Service_Response<Student>("نام کاربری و رمز عبور را وارد کنید !");
        // The registration of the latest year of the student.
        var reg = await db.schools_register
            .Where(x => x.reg_student == Uname)
            .OrderByDescending(x => x.reg_years_object.yrs_years)
            .FirstOrDefaultAsync();
        // An unknown student id gets the same message as a wrong password.
        if (reg == null)
            return new Service_Response<Student>("نام کاربری یا رمز عبور اشتباه است !");
        // Tries the student's password first, then the father's, then the mother's; the first
        // match stamps only its own last-seen field, so the mother's password sets
        // reg_mom_lastseen.
        if (Pword == reg.reg_password) reg.reg_lastseen = DateTime.Now;
        else if (Pword == reg.reg_dad_password) reg.reg_dad_lastseen = DateTime.Now;
        else if (Pword == reg.reg_mom_password) reg.reg_mom_lastseen = DateTime.Now;
        else return new Service_Response<Student>("نام کاربری یا رمز عبور اشتباه است !");

        // Each sign-in adds a new session, and earlier tokens for the same registration stay
        // valid; ses_id and ses_token are separate GUIDs, the token written as 32 hex digits
        // without hyphens.
        var session = new mrk_users_session
        {
            ses_id = Guid.NewGuid().ToString(),
            ses_name = Request.Headers["DeviceName"].ToString(),
            ses_ip_v4 = HttpContext.Connection.RemoteIpAddress?.MapToIPv4().ToString() ?? string.Empty,
            ses_user = reg.reg_id,
            ses_token = Guid.NewGuid().ToString("N"),
        };
        // The session and the last-seen stamp are saved before the answer is built, so the token
        // works on the very next call.
        db.users_session.Add(session);
        await db.SaveChangesAsync();

        // Reloads with includes, because the query above didn't load the student, class or results
        // that the Student conversion reads.
        Student student = await Registration(reg.reg_id);
        student.stu_token = session.ses_token;
        return new Service_Response<Student>(student);
    }

    /// <summary>
    /// Returns the session's registration as a Student; a token with no matching session gets the
    /// not-signed-in response.
    /// </summary>
    [HttpGet("get_token")]
    public Task<ActionResult<Service_Response<Student>>> get_token() =>
        Answer<Student>(reg => Task.FromResult<Student>(reg));

    [HttpGet("get_student")]
    public async Task<ActionResult<Service_Response<Student>>> get_student(string username = "")
    {
        // Unlike the calls built on Answer, this one also requires username to equal the session's
        // student id; a mismatch answers not found even when the session is valid.
        var reg = await SignedIn();
        if (reg == null) return new Service_Response<Student>(NotSignedIn);
        if (reg.reg_student != username) return new Service_Response<Student>("دانش آموز یافت نشد !");
        return new Service_Response<Student>((Student)reg);
    }

    /// <summary>
    /// Needs no session: a recovery is recorded when the national code and one of the mobiles
    /// match.
    /// </summary>
    [HttpGet("get_recovery")]
    public async Task<ActionResult<Service_Response>> get_recovery(string natCode = "", string Mobile = "")
    {
        if (string.IsNullOrEmpty(natCode) || string.IsNullOrEmpty(Mobile))
            return Service_Response.Show("کد ملی و شماره همراه را وارد کنید !");
        // The mobile may be the student's, the father's or the mother's.
        var student = await db.students.FirstOrDefaultAsync(x => x.stu_id == natCode &&
            (x.stu_mobile == Mobile || x.stu_mobile_father == Mobile || x.stu_mobile_mother == Mobile));
        if (student == null)
            return Service_Response.Show("کد ملی و شماره همراه با هم نمی خوانند !");
        // Stamps every registration that carries this student id, not only the latest one.
        foreach (var reg in db.schools_register.Where(x => x.reg_student == natCode))
            reg.reg_lastrecovery = DateTime.Now;
        await db.SaveChangesAsync();
        // Sending the password by text message is not done here.
        return Service_Response.Show("درخواست بازیابی ثبت شد", true);
    }

    /// <summary>
    /// With lite, only notices whose expiry is now or later are sent; without it, all of them,
    /// newest first by not_date.
    /// </summary>
    [HttpGet("get_notifications")]
    public Task<ActionResult<Service_Response<List<Notif>>>> get_notifications(bool lite = false) =>
        Answer(async reg => (await db.schools_register_notification
            .Where(x => x.not_register == reg.reg_id && (!lite || x.not_expire >= DateTime.Now))
            .OrderByDescending(x => x.not_date).ToListAsync()).ToNotifs());

    /// <summary>
    /// An empty lesson returns the grades of every lesson; otherwise only those of that lesson id,
    /// newest first.
    /// </summary>
    [HttpGet("get_grades")]
    public Task<ActionResult<Service_Response<List<Grades>>>> get_grades(string lesson = "") =>
        Answer(async reg => (await db.schools_grades
            .Include(x => x.grd_lessons_object).ThenInclude(x => x.les_teacher_object)
            .Include(x => x.grd_type_object).Include(x => x.grd_result_object)
            .Where(x => x.grd_register == reg.reg_id && (string.IsNullOrEmpty(lesson) || x.grd_lessons == lesson))
            .OrderByDescending(x => x.grd_date).ToListAsync()).ToGrades());

    /// <summary>
    /// Same filter as grades: an empty lesson means every lesson of this registration.
    /// </summary>
    [HttpGet("get_absence")]
    public Task<ActionResult<Service_Response<List<Absence>>>> get_absence(string lesson = "") =>
        Answer(async reg => (await db.schools_absence
            .Include(x => x.abs_lessons_object).ThenInclude(x => x.les_teacher_object)
            .Where(x => x.abs_register == reg.reg_id && (string.IsNullOrEmpty(lesson) || x.abs_lessons == lesson))
            .OrderByDescending(x => x.abs_date).ToListAsync()).ToAbsences());

    /// <summary>
    /// Shared by consent and gallery, which differ only in their conversion; it reads the school
    /// through the class that Registration loaded.
    /// </summary>
    private Task<List<mrk_schools_gallery>> SchoolGalleries(mrk_schools_register reg) =>
        db.schools_gallery.Include(x => x.gll_school_object).Include(x => x.gll_files)
            .Where(x => x.gll_school == reg.reg_class_object.cls_school)
            .OrderBy(x => x.gll_order).ToListAsync();

    [HttpGet("get_consent")]
    public Task<ActionResult<Service_Response<List<Consent>>>> get_consent() =>
        Answer(async reg => (await SchoolGalleries(reg)).ToConsent());

    [HttpGet("get_gallery")]
    public Task<ActionResult<Service_Response<List<Gallery>>>> get_gallery() =>
        Answer(async reg => (await SchoolGalleries(reg)).ToGallerys());

    [HttpGet("get_discipline")]
    public Task<ActionResult<Service_Response<List<Discipline>>>> get_discipline() =>
        Answer(async reg => (await db.schools_register_discipline.Include(x => x.dis_type_object)
            .Where(x => x.dis_register == reg.reg_id)
            .OrderByDescending(x => x.dis_date).ToListAsync()).ToDiscipline());

    /// <summary>
    /// size caps the count at the newest items of the school, 15 by default; size 0 gives an empty
    /// list.
    /// </summary>
    [HttpGet("get_news")]
    public Task<ActionResult<Service_Response<List<News>>>> get_news(int size = 15) =>
        Answer(async reg => (await db.schools_news
            .Where(x => x.nws_school == reg.reg_class_object.cls_school)
            .OrderByDescending(x => x.nws_date).Take(size).ToListAsync()).ToNews());

    /// <summary>
    /// Only this registration's messages, newest first, each cast to Message one by one.
    /// </summary>
    [HttpGet("get_messages")]
    public Task<ActionResult<Service_Response<List<Message>>>> get_messages() =>
        Answer(async reg => (await db.schools_register_message
            .Where(x => x.msg_register == reg.reg_id)
            .OrderByDescending(x => x.msg_date).ToListAsync()).Select(x => (Message)x).ToList());

    /// <summary>
    /// The lessons of the class with this registration's absences and grades and the lesson videos.
    /// </summary>
    private Task<List<mrk_schools_class_lessons>> ClassLessons(mrk_schools_register reg) =>
        db.schools_class_lessons
            .Include(x => x.les_class_object).ThenInclude(x => x.cls_payeh_object)
            .Include(x => x.les_teacher_object)
            .Include(x => x.les_videos)
            .Include(x => x.les_absence.Where(a => a.abs_register == reg.reg_id))
            .Include(x => x.les_grades.Where(g => g.grd_register == reg.reg_id))
            .Where(x => x.les_class == reg.reg_class)
            .OrderBy(x => x.les_order).ToListAsync();

    /// <summary>
    /// Lessons come in les_order, and a lesson with no videos is still included here.
    /// </summary>
    [HttpGet("get_lessons")]
    public Task<ActionResult<Service_Response<List<Lesson>>>> get_lessons() =>
        Answer(async reg => (await ClassLessons(reg)).ToLessons());

    /// <summary>
    /// The video filter runs in memory after loading; for example, 8 lessons of which 3 have videos
    /// give 3.
    /// </summary>
    [HttpGet("get_videos")]
    public Task<ActionResult<Service_Response<List<Lesson>>>> get_videos() =>
        Answer(async reg => (await ClassLessons(reg)).Where(x => x.les_videos.Count > 0).ToList().ToLessons());
}
