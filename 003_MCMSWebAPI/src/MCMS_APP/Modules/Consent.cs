/*
 * Builds a JSON-ready view of an mrk_schools_gallery record from its own fields, the linked
 * school's name and its file list converted by ToGalleryFiles. ToConsent maps a whole list the
 * same way.
 */
using MCMS_WebAPI.Models;
using MrKiani.IR;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace MCMS_APP.Modules;

public class Consent {
    public string gll_id { get; set; } = string.Empty;
    /// <summary>
    /// This value is computed on every read, and ToJson still writes it because Newtonsoft includes
    /// get-only properties. It is the fixed prefix plus the first file's glf_id, or the literal
    /// noFound when the list is empty.
    /// </summary>
    public string gll_url { get => "https://app.school-portal.example/Link/GalleryPic/" + (this.gll_files.Count > 0 ? this.gll_files[0].glf_id : "noFound"); }
    public string gll_school { get; set; } = string.Empty;
    public string gll_name { get; set; } = string.Empty;
    public string gll_desc { get; set; } = string.Empty;
    public int gll_order { get; set; } = 1000;
    public List<Gallery_File> gll_files { get; set; } = new();

    #region Creator and Others
    /// <summary>
    /// A null school object leaves only gll_school empty. gll_files is never null afterwards:
    /// either ToGalleryFiles returns a list, or its initializer stays in place.
    /// </summary>
    public static implicit operator Consent(mrk_schools_gallery v) {
        var x = new Consent();
        try { x.gll_id = v.gll_id; } catch { }
        try { x.gll_school = v.gll_school_object.sch_name; } catch { }
        try { x.gll_name = v.gll_name; } catch { }
        try { x.gll_desc = v.gll_desc; } catch { }
        try { x.gll_order = v.gll_order; } catch { }
        try { x.gll_files = v.gll_files.ToGalleryFiles(); } catch { }
        return x;
    }
    public string ToJson() => JObject.FromObject(this).ToString();
    #endregion

}

public static class Consent_Extension {
    public static List<Consent> ToConsent(this List<mrk_schools_gallery> v) {
        var reflist = new List<Consent>();
        try { v.ForEach(x => { reflist.Add(x); }); } catch { }
        return reflist;
    }
}
