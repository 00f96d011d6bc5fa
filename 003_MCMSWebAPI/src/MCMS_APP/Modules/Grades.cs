/*
 * Converts an mrk_schools_grades record into a flat grade entry. It holds the student, school,
 * year, class, lesson and teacher names taken from linked objects, the numeric grade, and a
 * display color chosen from that grade. ToGrades maps whole lists and feeds Lesson, whose average
 * is computed from grd_value.
 */
using MCMS_WebAPI.Models;
using MrKiani.IR;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Drawing;

namespace MCMS_APP.Modules;
public class Grades {
    public string grd_id { get; set; } = string.Empty;
    public string grd_student { get; set; } = string.Empty;
    public string grd_firstname { get; set; } = string.Empty;
    public string grd_lastname { get; set; } = string.Empty;
    public string grd_school { get; set; } = string.Empty;
    public string grd_years { get; set; } = string.Empty;
    public string grd_class { get; set; } = string.Empty;
    public string grd_lesson { get; set; } = string.Empty;
    public string grd_teacher { get; set; } = string.Empty;
    public string grd_type { get; set; } = string.Empty;
    public double grd_value { get; set; }
    /// <summary>
    /// Takes the first band the grade reaches, checked from the top: 18 and above, 15 to under 18,
    /// 10 to under 15, and 0 to under 10. A negative value or NaN matches none of these and gets
    /// the last color. For example, 16.5 fails &gt;= 18 and matches &gt;= 15.
    /// </summary>
    public Color grd_value_status {
        get {
            return this.grd_value switch {
                >= 18 => Color.FromArgb(123, 173, 73),
                >= 15 => Color.FromArgb(248, 211, 1),
                >= 10 => Color.FromArgb(195, 58, 37),
                >= 0 => Color.FromArgb(217, 72, 49),
                _ => Color.FromArgb(179, 179, 179),
            };
        }
    }
    public string grd_date { get; set; } = string.Empty;

    #region Creator and others
    public static implicit operator Grades(mrk_schools_grades v) {
        var x = new Grades();
        try { x.grd_id = v.grd_id; } catch { }
        try { x.grd_student = v.grd_register_object.reg_student; } catch { }
        try { x.grd_firstname = v.grd_register_object.reg_student_firstname; } catch { }
        try { x.grd_lastname = v.grd_register_object.reg_student_lastname; } catch { }
        try { x.grd_school = v.grd_register_object.reg_class_object.cls_school_object.sch_name; } catch { }
        try { x.grd_years = v.grd_register_object.reg_years_name; } catch { }
        try { x.grd_class = v.grd_register_object.reg_class_name; } catch { }
        try { x.grd_lesson = v.grd_lessons_object.les_name; } catch { }
        try { x.grd_teacher = v.grd_lessons_object.les_teacher_object.tech_name; } catch { }
        // When a result object exists, the result type name and a dash go in front of the grade
        // type name; otherwise only the grade type name is used. A null grd_type_object makes the
        // whole expression throw, so grd_type stays empty even when a result object is present.
        try { x.grd_type = ((v.grd_result_object != null) ? v.grd_result_object.res_type_name + " - " : "") + v.grd_type_object.gtyp_name; } catch { }
        // If the value cannot be read, grd_value keeps 0, which falls in the 0 to under 10 color
        // band.
        try { x.grd_value = v.grd_value; } catch { }
        try { x.grd_date = v.grd_date.ToJalali(false); } catch { }
        return x;
    }
    public string ToJson() => JObject.FromObject(this).ToString();
    #endregion 


}

public static class Grades_Extension {
    public static List<Grades> ToGrades(this List<mrk_schools_grades> v) {
        var grades = new List<Grades>();
        try { v.ForEach(x => { grades.Add(x); }); } catch { }
        return grades;
    }
}
