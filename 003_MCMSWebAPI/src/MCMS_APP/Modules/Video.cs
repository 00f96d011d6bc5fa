/*
 * Maps lesson video rows to the app's Video type, one guarded copy per field, and groups them by
 * lesson for a list that opens and closes. LessonVideoGroup keeps no open flag of its own: its
 * state comes only from how many videos it holds, so filling a group makes it open and clearing it
 * makes it closed.
 */
using MCMS_WebAPI.Models;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MCMS_APP.Modules;

/// <summary>
/// A teaching video of a lesson.
/// </summary>
public class Video {
    public string cnt_id { get; set; } = string.Empty;
    public string cnt_name { get; set; } = string.Empty;
    public string cnt_type { get; set; } = string.Empty;
    public string cnt_url { get; set; } = string.Empty;
    public bool cnt_download { get; set; }

    #region Creator and Others
    public static implicit operator Video(mrk_schools_class_video v) {
        var x = new Video();
        try { x.cnt_id = v.cnt_id; } catch { }
        try { x.cnt_name = v.cnt_name; } catch { }
        try { x.cnt_type = v.cnt_type; } catch { }
        try { x.cnt_url = v.cnt_url; } catch { }
        try { x.cnt_download = v.cnt_download; } catch { }
        return x;
    }
    public string ToJson() => JObject.FromObject(this).ToString();
    #endregion
}

public static class Video_Extension {
    public static List<Video> ToVideos(this List<mrk_schools_class_video> v) {
        var reflist = new List<Video>();
        // A null list or a failing item ends the copy; the videos converted before it are kept.
        try { v.ForEach(x => { reflist.Add(x); }); } catch { }
        return reflist;
    }
}

/// <summary>
/// A lesson's videos as one group of the videos page; the group holds the videos only while it is open.
/// </summary>
public class LessonVideoGroup : ObservableCollection<Video> {
    public Lesson lesson { get; }
    /// <summary>
    /// Both values are computed on each read and raise no change notice of their own; for example,
    /// a group with 0 videos shows arrow_down.png and one with 2 shows arrow_up.png.
    /// </summary>
    public bool IsOpen => this.Count > 0;
    public string GroupIcon => IsOpen ? "arrow_up.png" : "arrow_down.png";

    public LessonVideoGroup(Lesson lesson) {
        this.lesson = lesson;
    }
}
