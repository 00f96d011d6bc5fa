/*
 * Represents a news item posted for a school, with title, content, user, picture, date, view
 * count, a comment switch and its comments. The id is a new GUID string and the date is the
 * construction time. nws_date_jalali formats that date with ToJalali(true).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using MrKiani.IR;
namespace MCMS_WebAPI.Models
{
    public class mrk_schools_news
    {
        [Key]
        public string nws_id { get; set; } = Guid.NewGuid().ToString();
        public string nws_title { get; set; } = string.Empty;
        public string nws_content { get; set; } = string.Empty;
        public string nws_user { get; set; } = string.Empty;
        public string nws_pic { get; set; } = string.Empty;
        public DateTime nws_date { get; set; } = DateTime.Now;
        public string? nws_date_jalali
        {
            get
            {
                return nws_date.ToJalali(true);
            }
        }

        public int nws_view { get; set; }

        /// <summary>
        /// Has no initializer, so comments stay off on a new item until it is set.
        /// </summary>
        public bool nws_can_comment { get; set; }
        public string? nws_school { get; set; }
        public mrk_schools? nws_school_object { get; set; }

        public virtual List<mrk_schools_news_comment> nws_comments { get; set; } = new List<mrk_schools_news_comment>();
    }
}
