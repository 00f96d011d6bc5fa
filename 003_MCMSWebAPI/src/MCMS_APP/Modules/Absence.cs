/*
 * Flattens an mrk_schools_absence record, and the lesson, teacher, register, class and school
 * objects it links to, into plain strings for JSON output. The implicit operator copies each field
 * in its own guarded step, so a missing link leaves only that field at its empty default and the
 * conversion still finishes. ToAbsences applies the same operator to a whole list, and ToJson
 * renders the result with Newtonsoft.
 */
using MCMS_WebAPI.Models;
using MrKiani.IR;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace MCMS_APP.Modules;

public class Absence {
    public string abs_id { get; set; } = string.Empty;
    public string abs_student { get; set; } = string.Empty;
    public string abs_firstname { get; set; } = string.Empty;
    public string abs_lastname { get; set; } = string.Empty;
    public string abs_school { get; set; } = string.Empty;
    public string abs_years { get; set; } = string.Empty;
    public string abs_class { get; set; } = string.Empty;
    public string abs_less { get; set; } = string.Empty;
    public string abs_teacher { get; set; } = string.Empty;
    public string abs_date { get; set; } = string.Empty;

    #region Creator and others
    /// <summary>
    /// A null navigation object, or a null v, makes only the assignment that reads it throw and be
    /// skipped. For example, if abs_lessons_object is null, abs_less and abs_teacher stay empty
    /// while the register fields are still filled.
    /// </summary>
    public static implicit operator Absence(mrk_schools_absence v) {
        var x = new Absence();
        try { x.abs_id = v.abs_id; } catch { }
        try { x.abs_less = v.abs_lessons_object.les_name; } catch { }
        try { x.abs_teacher = v.abs_lessons_object.les_teacher_object.tech_name; } catch { }
        try { x.abs_date = v.abs_date.ToJalali(false); } catch { }
        try { x.abs_student = v.abs_register_object.reg_student; } catch { }
        try { x.abs_firstname = v.abs_register_object.reg_student_firstname; } catch { }
        try { x.abs_lastname = v.abs_register_object.reg_student_lastname; } catch { }
        try { x.abs_school = v.abs_register_object.reg_class_object.cls_school_object.sch_name; } catch { }
        try { x.abs_years = v.abs_register_object.reg_years_name; } catch { }
        try { x.abs_class = v.abs_register_object.reg_class_name; } catch { }
        return x;
    }

    public string ToJson() => JObject.FromObject(this).ToString();
    #endregion
}

public static class Absence_Extension {
    public static List<Absence> ToAbsences(this List<mrk_schools_absence> v) {
        var reflist = new List<Absence>();
        // If v is null, ForEach throws and the exception is caught, so the caller gets an empty
        // list. A null element still goes through the operator and comes out as an Absence with
        // every field empty.
        try { v.ForEach(x => { reflist.Add(x); }); } catch { }
        return reflist;
    }
}
