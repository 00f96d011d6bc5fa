/*
 * Holds a comment on a news item: name, email, message, date, and enable, admin and removed flags
 * that all start false. res_response and res_response_object point to another comment, and
 * res_responses holds a list of comments, so replies can nest under a comment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using MrKiani.IR;
namespace MCMS_WebAPI.Models
{
    public class mrk_schools_news_comment
    {
        [Key]
        public string res_id { get; set; } = Guid.NewGuid().ToString();

        public string res_fullname { get; set; } = string.Empty;
        public string res_email { get; set; } = string.Empty;
        public string res_message { get; set; } = string.Empty;
        public DateTime res_date { get; set; } = DateTime.Now;
        public string? res_date_jalali
        {
            get
            {
                return res_date.ToJalali(true);
            }
        }
        public bool res_enable { get; set; }
        public bool res_admin { get; set; }
        public bool res_removed { get; set; }

        public string? res_news { get; set; }
        public mrk_schools_news? res_news_object { get; set; }


        public string? res_response { get; set; }
        public mrk_schools_news_comment? res_response_object { get; set; }
        public virtual List<mrk_schools_news_comment>? res_responses { get; set; } = new List<mrk_schools_news_comment>();
    }
}
