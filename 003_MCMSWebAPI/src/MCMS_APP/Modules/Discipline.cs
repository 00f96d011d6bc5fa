/*
 * Turns an mrk_schools_register_discipline record into a flat object of strings. The student's
 * full name comes from the register object, and both dates are taken as strings the source has
 * already formatted. The operator guards each field separately, and ToDiscipline repeats it over a
 * list, returning an empty list when the list itself is null.
 */
using MCMS_WebAPI.Models;
using MrKiani.IR;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace MCMS_APP.Modules;
public class Discipline {
    public string dis_id { get; set; } = string.Empty;
    public string dis_register { get; set; } = string.Empty;
    public string dis_fullname { get; set; } = string.Empty;
    public string dis_type { get; set; } = string.Empty;
    public string dis_type_name { get; set; } = string.Empty;
    public string dis_text { get; set; } = string.Empty;
    public string dis_date { get; set; } = string.Empty;
    public string dis_relative { get; set; } = string.Empty;

    #region Creator and Others
    /// <summary>
    /// Only dis_fullname depends on a linked object, so a missing register object leaves that one
    /// field empty. The id, type, text and dates are read straight off v.
    /// </summary>
    public static implicit operator Discipline(mrk_schools_register_discipline v) {
        var x = new Discipline();
        try { x.dis_id = v.dis_id; } catch { }
        try { x.dis_register = v.dis_register; } catch { }
        try { x.dis_fullname = v.dis_register_object.reg_student_fullname; } catch { }
        try { x.dis_type = v.dis_type; } catch { }
        // Uses the type object's display name when it is loaded and otherwise falls back to the
        // raw dis_type code, so the field still gets a value when the type link is missing.
        try { x.dis_type_name = (v.dis_type_object != null) ? v.dis_type_object.dtyp_name : v.dis_type; } catch { }
        try { x.dis_text = v.dis_text; } catch { }
        try { x.dis_date = v.dis_date_shamsi; } catch { }
        try { x.dis_relative = v.dis_date_relative; } catch { }
        return x;
    }
    public string ToJson() => JObject.FromObject(this).ToString();

    #endregion 
}
public static class Discipline_Extension {
    public static List<Discipline> ToDiscipline(this List<mrk_schools_register_discipline> v) {
        var reflist = new List<Discipline>();
        try { v.ForEach(x => { reflist.Add(x); }); } catch { }
        return reflist;
    }
}
