/*
 * Describes one file in a gallery: its name and extension, title, description, user string,
 * glf_fhost flag, and a date that defaults to construction time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations.Schema;
using MrKiani.IR;
namespace MCMS_WebAPI.Models
{
    public class mrk_schools_gallery_file
    {
        [Key]
        public string? glf_id { get; set; } 
        public string? glf_gallery { get; set; }
        public mrk_schools_gallery? glf_gallery_object { get; set; }
        public bool glf_fhost { get; set; }
        public string? glf_name { get; set; }
        public string? glf_ext { get; set; }
        /// <summary>
        /// Plain concatenation of glf_name and glf_ext. A null part contributes nothing, so both
        /// null yield an empty string.
        /// </summary>
        public string? glf_filename { get { return glf_name + glf_ext; } }
        public string? glf_title { get; set; }
        public string? glf_desc { get; set; }
        public DateTime glf_date { get; set; } = DateTime.Now;
        public string? glf_date_jalali { get { return glf_date.ToJalali(false); } }
        public string? glf_user { get; set; }
    }
}
