/*
 * Produces the gallery view that ToJson serializes: the record's id, name, description and order,
 * the linked school's name, and each of its files converted to Gallery_File. ToGallerys applies
 * the same implicit conversion to every element of a list.
 */
using MCMS_WebAPI.Models;
using MrKiani.IR;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace MCMS_APP.Modules;
public class Gallery {
    public string gll_id { get; set; } = string.Empty;
    /// <summary>
    /// Read-only link to the gallery's picture, built from the first converted file's glf_id. With
    /// no files, the literal noFound is appended instead.
    /// </summary>
    public string gll_url { get => "https://app.school-portal.example/Link/GalleryPic/" + (this.gll_files.Count > 0 ? this.gll_files[0].glf_id : "noFound"); }
    public string gll_school { get; set; } = string.Empty;
    public string gll_name { get; set; } = string.Empty;
    public string gll_desc { get; set; } = string.Empty;
    /// <summary>
    /// Keeps the default of 1000 when the source order cannot be read.
    /// </summary>
    public int gll_order { get; set; } = 1000;
    public List<Gallery_File> gll_files { get; set; } = new();

    #region Creator and Others
    /// <summary>
    /// Each field is copied independently, so a failure on one, such as a null gll_school_object,
    /// leaves the others intact.
    /// </summary>
    public static implicit operator Gallery(mrk_schools_gallery v) {
        var x = new Gallery();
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

public static class Gallery_Extension {
    public static List<Gallery> ToGallerys(this List<mrk_schools_gallery> v) {
        var reflist = new List<Gallery>();
        try { v.ForEach(x => { reflist.Add(x); }); } catch { }
        return reflist;
    }
}
