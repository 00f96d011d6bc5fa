/*
 * Stores one piece of content attached to a class and optionally one of its lessons, with its
 * name, type, url, download permission, date, and view and download counters. Strings default to
 * empty, downloading is allowed by default, cnt_date takes the construction time, and ToString
 * returns cnt_name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations.Schema;
using MrKiani.IR;

namespace MCMS_WebAPI.Models
{
    public class mrk_schools_class_video
    {
        [Key]
        public string? cnt_id { get; set; } 
        public string? cnt_class { get; set; }
        public virtual mrk_schools_class? cnt_class_object { get; set; }

        public string? cnt_lesson { get; set; }
        public virtual mrk_schools_class_lessons? cnt_lesson_object { get; set; }
        public string cnt_name { get; set; } = string.Empty;
        public string cnt_type { get; set; } = string.Empty;
        public string cnt_url { get; set; } = string.Empty;
        public bool cnt_download { get; set; } = true;
        public DateTime cnt_date { get; set; } = DateTime.Now;
        public int cnt_view { get; set; }
        public int cnt_download_count { get; set; }
        public override string ToString()
        {
            return cnt_name;
        }
    }
}
