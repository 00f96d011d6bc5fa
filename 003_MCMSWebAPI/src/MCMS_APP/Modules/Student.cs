/*
 * Flattens a registration row, with its student, class, school and year, into the one Student
 * object the app receives. Each field copies under its own guard, so a navigation that wasn't
 * loaded leaves its field empty instead of failing the whole conversion; the API loads these
 * through Include before converting.
 */
using MCMS_WebAPI.Models;
using MrKiani.IR;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;

namespace MCMS_APP.Modules;

/// <summary>
/// The signed-in student with the registration of the year: class, school, year and the visible results.
/// </summary>
public class Student {
    public string stu_id { get; set; } = string.Empty;
    public string stu_firstname { get; set; } = string.Empty;
    public string stu_lastname { get; set; } = string.Empty;
    public string stu_reg { get; set; } = string.Empty;
    public string stu_class { get; set; } = string.Empty;
    public string stu_school { get; set; } = string.Empty;
    public string stu_years { get; set; } = string.Empty;
    /// <summary>
    /// The session token; set only in the answer to a sign-in.
    /// </summary>
    public string stu_token { get; set; } = string.Empty;
    public List<Result> results { get; set; } = new();

    #region Creator and Others
    public static implicit operator Student(mrk_schools_register v) {
        var x = new Student();
        // stu_id is the student's own id from the registration, while stu_reg below is the id of
        // the registration itself.
        try { x.stu_id = v.reg_student; } catch { }
        try { x.stu_firstname = v.reg_student_object.stu_firstname; } catch { }
        try { x.stu_lastname = v.reg_student_object.stu_lastname; } catch { }
        try { x.stu_reg = v.reg_id; } catch { }
        try { x.stu_class = v.reg_class_name; } catch { }
        try { x.stu_school = v.reg_class_object.cls_school_object.sch_name; } catch { }
        try { x.stu_years = v.reg_years_name; } catch { }
        // Only results marked visible are sent; if the class or its results weren't loaded, the
        // list stays empty.
        try { x.results = v.reg_class_object.cls_results.Where(r => r.res_visible).ToList().ToResults(); } catch { }
        return x;
    }
    public string ToJson() => JObject.FromObject(this).ToString();
    #endregion
}
