/*
 * Turns the server's school news rows into the app's flat News shape, which ToJson then writes
 * out. Each field copies under its own guard, so a null row or a failing field leaves that field
 * an empty string while the others still copy.
 */
using MCMS_WebAPI.Models;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace MCMS_APP.Modules;

/// <summary>
/// A news post of the school with its Jalali date as text.
/// </summary>
public class News {
    public string nws_id { get; set; } = string.Empty;
    public string nws_title { get; set; } = string.Empty;
    public string nws_content { get; set; } = string.Empty;
    public string nws_pic { get; set; } = string.Empty;
    public string nws_date { get; set; } = string.Empty;

    #region Creator and Others
    public static implicit operator News(mrk_schools_news v) {
        var x = new News();
        try { x.nws_id = v.nws_id; } catch { }
        try { x.nws_title = v.nws_title; } catch { }
        try { x.nws_content = v.nws_content; } catch { }
        try { x.nws_pic = v.nws_pic; } catch { }
        // The date is taken from the row's Jalali text, so the app gets it ready to show, not as a
        // date value.
        try { x.nws_date = v.nws_date_jalali; } catch { }
        return x;
    }
    public string ToJson() => JObject.FromObject(this).ToString();
    #endregion
}

public static class News_Extension {
    public static List<News> ToNews(this List<mrk_schools_news> v) {
        var reflist = new List<News>();
        // A null list throws inside the guard and gives an empty list; a failure partway keeps the
        // items converted before it.
        try { v.ForEach(x => { reflist.Add(x); }); } catch { }
        return reflist;
    }
}
