/*
 * Flattens one mrk_schools_gallery_file record into a JSON-ready object. The gallery link is
 * replaced by that gallery's name, and the stored date is turned into two strings. Gallery and
 * Consent call ToGalleryFiles to fill their file lists, and their gll_url reads glf_id from the
 * first result.
 */
using MCMS_WebAPI.Models;
using MrKiani.IR;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace MCMS_APP.Modules;
public class Gallery_File {
    public string glf_id { get; set; } = string.Empty;
    public string glf_gallery { get; set; } = string.Empty;
    /// <summary>
    /// Starts as true, so a record whose flag cannot be read reports true.
    /// </summary>
    public bool glf_fhost { get; set; } = true;
    public string glf_name { get; set; } = string.Empty;
    public string glf_ext { get; set; } = string.Empty;
    public string glf_filename { get; set; } = string.Empty;
    public string glf_title { get; set; } = string.Empty;
    public string glf_desc { get; set; } = string.Empty;
    public string glf_user { get; set; } = string.Empty;
    public string glf_date { get; set; } = string.Empty;
    public string glf_date_relative { get; set; } = string.Empty;

    #region Creator and Others
    public static implicit operator Gallery_File(mrk_schools_gallery_file v) {
        var x = new Gallery_File();
        try { x.glf_id = v.glf_id; } catch { }
        // Stores the owning gallery's gll_name, not its id. It stays empty when the gallery object
        // is not loaded.
        try { x.glf_gallery = v.glf_gallery_object.gll_name; } catch { }
        try { x.glf_fhost = v.glf_fhost; } catch { }
        try { x.glf_name = v.glf_name; } catch { }
        try { x.glf_ext = v.glf_ext; } catch { }
        try { x.glf_filename = v.glf_filename; } catch { }
        try { x.glf_title = v.glf_title; } catch { }
        try { x.glf_desc = v.glf_desc; } catch { }
        try { x.glf_user = v.glf_user; } catch { }
        // Both date strings come from the same glf_date, one through ToJalali(true) and the other
        // through Relative(). If either call throws, only that string stays empty.
        try { x.glf_date = v.glf_date.ToJalali(true); } catch { }
        try { x.glf_date_relative = v.glf_date.Relative(); } catch { }
        return x;
    }
    public string ToJson() => JObject.FromObject(this).ToString();
    #endregion 

}

public static class Gallery_File_Extension {
    /// <summary>
    /// A null list is caught here and turned into an empty result, which keeps gll_files non-null
    /// for Gallery and Consent.
    /// </summary>
    public static List<Gallery_File> ToGalleryFiles(this List<mrk_schools_gallery_file> v) {
        var reflist = new List<Gallery_File>();
        try { v.ForEach(x => { reflist.Add(x); }); } catch { }
        return reflist;
    }
}
