/*
 * Assembles a lesson view from mrk_schools_class_lessons: its names, class, teacher name and
 * phone, plus its absences, grades and videos, each mapped through its own list converter.
 * les_value derives the lesson average from the converted grades, so it relies on the operator
 * having filled les_grades.
 */
using MCMS_WebAPI.Models;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;

namespace MCMS_APP.Modules;

public class Lesson {
    /// <summary>
    /// Unlike the other modules, these strings have no initializer, so any whose source read fails
    /// stays null in the JSON.
    /// </summary>
    public string les_id { get; set; }
    public int les_code { get; set; }
    public string les_name { get; set; }
    public string les_fullname { get; set; }
    public string les_class { get; set; }
    public string les_teacher { get; set; }
    public string les_teacher_phone { get; set; }
    public List<Absence> les_absence { get; set; } = new();
    public List<Grades> les_grades { get; set; } = new();
    /// <summary>
    /// Returns the arithmetic mean of grd_value over the grades list, or 0 when the list is null or
    /// empty. For example, grades of 12 and 18 give (12 + 18) / 2 = 15.
    /// </summary>
    public double les_value {
        get {
            if (this.les_grades != null && this.les_grades.Count > 0) {
                return this.les_grades.Sum(x => x.grd_value) / this.les_grades.Count;
            }
            return 0;
        }
    }
    public List<Video> les_videos { get; set; } = new();

    #region Creator and Others
    public static implicit operator Lesson(mrk_schools_class_lessons v) {
        var x = new Lesson();
        try { x.les_id = v.les_id; } catch { }
        try { x.les_name = v.les_name; } catch { }
        try { x.les_fullname = v.les_string; } catch { }
        // Uses whatever the class object's ToString returns rather than a named field.
        try { x.les_class = v.les_class_object.ToString(); } catch { }
        try { x.les_teacher = v.les_teacher_object.tech_name; } catch { }
        try { x.les_teacher_phone = v.les_teacher_object.tech_phone; } catch { }
        // A null source collection is replaced by a new empty list, and a thrown error leaves the
        // initializer's empty list in place. The same pattern repeats below for grades and videos.
        try {
            if (v.les_absence != null)
                x.les_absence = v.les_absence.ToAbsences();
            else
                x.les_absence = new();
        }
        catch { }
        try {
            if (v.les_grades != null) {
                x.les_grades = v.les_grades.ToGrades();
            }
            else {
                x.les_grades = new();
            }
        }
        catch { }
        try {
            if (v.les_videos != null)
                x.les_videos = v.les_videos.ToVideos();
            else
                x.les_videos = new();
        }
        catch { }
        return x;
    }
    public string ToJson() => JObject.FromObject(this).ToString();
    #endregion

}

public static class Lesson_Extension {
    public static List<Lesson> ToLessons(this List<mrk_schools_class_lessons> v) {
        var lessons = new List<Lesson>();
        try { v.ForEach(x => { lessons.Add(x); }); } catch { }
        return lessons;
    }
}
