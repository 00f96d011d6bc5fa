/*
 * Copies a class evaluation row into the app's Result with three guarded field copies, and
 * converts whole lists of them. Student uses the list conversion for the visible results of a
 * class.
 */
using MCMS_WebAPI.Models;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace MCMS_APP.Modules;

/// <summary>
/// An evaluation (report card) of the student's class.
/// </summary>
public class Result {
    public string res_id { get; set; } = string.Empty;
    public string res_name { get; set; } = string.Empty;
    public string res_date { get; set; } = string.Empty;

    #region Creator and Others
    public static implicit operator Result(mrk_schools_class_result v) {
        var x = new Result();
        try { x.res_id = v.res_id; } catch { }
        try { x.res_name = v.res_name; } catch { }
        // res_date carries the row's date as text, not a date value, so the app shows it as the
        // server formatted it.
        try { x.res_date = v.res_date_string; } catch { }
        return x;
    }
    public string ToJson() => JObject.FromObject(this).ToString();
    #endregion
}

public static class Result_Extension {
    public static List<Result> ToResults(this List<mrk_schools_class_result> v) {
        var reflist = new List<Result>();
        try { v.ForEach(x => { reflist.Add(x); }); } catch { }
        return reflist;
    }
}
