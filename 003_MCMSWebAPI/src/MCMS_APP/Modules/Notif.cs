/*
 * Maps the server's registration notification rows to Notif objects for the app, field by field,
 * each copy guarded so a failing one keeps its default. The server's not_id goes into not_guid,
 * which leaves not_id free to be the app's own integer key.
 */
using MCMS_WebAPI.Models;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MCMS_APP.Modules;

/// <summary>
/// A notice of the student. not_id is the app's own store key; not_guid is the server's id.
/// </summary>
public class Notif {
    /// <summary>
    /// The conversion never sets this key, so a freshly converted Notif has not_id 0 until the
    /// store gives it one.
    /// </summary>
    [Key]
    public int not_id { get; set; }
    public string not_guid { get; set; } = string.Empty;
    public int not_channel { get; set; }
    public string not_title { get; set; } = string.Empty;
    public string not_message { get; set; } = string.Empty;
    public string not_type { get; set; } = string.Empty;

    #region Creator and Others
    public static implicit operator Notif(mrk_schools_register_notification v) {
        var x = new Notif();
        try { x.not_guid = v.not_id; } catch { }
        try { x.not_channel = v.not_channel; } catch { }
        try { x.not_title = v.not_title; } catch { }
        try { x.not_message = v.not_message; } catch { }
        try { x.not_type = v.not_type; } catch { }
        return x;
    }
    public string ToJson() => JObject.FromObject(this).ToString();
    #endregion
}

public static class Notif_Extension {
    public static List<Notif> ToNotifs(this List<mrk_schools_register_notification> v) {
        var reflist = new List<Notif>();
        // A null list yields an empty result; if one row fails, the rows converted before it are
        // kept.
        try { v.ForEach(x => { reflist.Add(x); }); } catch { }
        return reflist;
    }
}
