/*
 * Models a class in a school year at a given payeh, with its capacity, enabled flag, and the
 * lessons, evaluations, videos and student registrations that belong to it. cls_string and
 * ToString produce the same label, and mrk_schools_register.reg_class_name shows it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using MrKiani.IR;
namespace MCMS_WebAPI.Models
{
    public class mrk_schools_class
    {
        [Key]
        public string? cls_id { get; set; } 
        public string? cls_school { get; set; }
        public virtual mrk_schools? cls_school_object { get; set; }

        public string? cls_years { get; set; }
        public virtual mrk_schools_years? cls_years_object { get; set; }

        public string? cls_payeh { get; set; }
        public virtual mrk_school_doreh_payeh? cls_payeh_object { get; set; }

        public string cls_desc { get; set; } = string.Empty;
        public string? cls_name { get; set; }
        public int cls_capacity { get; set; }
        public bool cls_enable { get; set; } = true;
        /// <summary>
        /// Prefixes payeh_name and a space only when cls_payeh_object is loaded. Payeh "Seventh"
        /// and name "A" give "Seventh A"; without the payeh object the result is just cls_name,
        /// which may be null.
        /// </summary>
        public string? cls_string
        {
            get
            {
                return (cls_payeh_object != null ? cls_payeh_object.payeh_name + " " : "") + cls_name;
            }
        }


        public virtual List<mrk_schools_class_lessons>? cls_lessons { get; set; } = new List<mrk_schools_class_lessons>();
        public virtual List<mrk_schools_class_result>? cls_results { get; set; } = new List<mrk_schools_class_result>();
        public virtual List<mrk_schools_class_video>? cls_videos { get; set; } = new List<mrk_schools_class_video>();
        public virtual List<mrk_schools_register>? cls_registers { get; set; } = new List<mrk_schools_register>();

        /// <summary>
        /// Builds the same text as cls_string, so the two labels stay equal only while both
        /// expressions are changed together.
        /// </summary>
        public override string ToString()
        {
            return (cls_payeh_object != null ? cls_payeh_object.payeh_name + " " : "") + cls_name;
        }
    }
}
