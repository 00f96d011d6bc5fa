/*
 * Describes one evaluation held for a class on a date, with a visibility flag, a result type and
 * the grades entered for it. res_type_name shows the loaded result type's rst_name or the raw
 * res_type id, and res_date_string formats res_date with ToJalali(false).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using MrKiani.IR;
namespace MCMS_WebAPI.Models
{
    public class mrk_schools_class_result
    {

        [Key]
        public string? res_id { get; set; } 
        /// <summary>
        /// نام ارزشیابی
        /// </summary>
        public string? res_name { get; set; }

        public DateTime res_date { get; set; }

        public string? res_date_string
        {
            get
            {
                return res_date.ToJalali(false);
            }
        }
        /// <summary>
        /// Has no initializer, so a new evaluation starts with res_visible false.
        /// </summary>
        public bool res_visible { get; set; }
        /// <summary>
        /// نوع نمره
        /// </summary>
        public string? res_type { get; set; }
        public string? res_type_name
        {
            get
            {
                if (res_type_object == null)
                {
                    return res_type;
                }
                else
                {
                    return res_type_object.rst_name;
                }
            }
        }

        public virtual mrk_result_type? res_type_object { get; set; }


        public string? res_class { get; set; }
        public virtual mrk_schools_class? res_class_object { get; set; }



        /// <summary>
        /// لیستی از نمرات شاگردان و دروس
        /// </summary>
        public virtual List<mrk_schools_grades>? res_grades { get; set; } = new List<mrk_schools_grades>();


        /// <summary>
        /// Returns res_name directly, which is null when no name was set.
        /// </summary>
        public override string ToString()
        {
            return res_name;
        }
    }
}
