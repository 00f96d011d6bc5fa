/*
 * Records one absence of a registered student in a class lesson, with its submit time and the date
 * it applies to. Each name property shows the related name when its navigation object is loaded
 * and otherwise falls back to the raw id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations.Schema;
using MrKiani.IR;

namespace MCMS_WebAPI.Models
{
    public class mrk_schools_absence
    {
        [Key]
        public string? abs_id { get; set; } 
        public string? abs_register { get; set; }
        public virtual mrk_schools_register? abs_register_object { get; set; }





        /// <summary>
        /// Gives reg_student_fullname of the loaded register, in the form "lastname - firstname",
        /// or the abs_register id when the register is not loaded.
        /// </summary>
        public string? abs_register_fullname
        {
            get
            {
                if (abs_register_object == null)
                {
                    return abs_register;
                }
                else
                {
                    return abs_register_object.reg_student_fullname;
                }
            }
        }


        public string? abs_lessons { get; set; }

        public virtual mrk_schools_class_lessons? abs_lessons_object { get; set; }




        public string? abs_lessons_name
        {
            get
            {
                if (abs_lessons_object == null)
                {
                    return abs_lessons;
                }
                else
                {
                    return abs_lessons_object.les_name;
                }
            }
        }

        /// <summary>
        /// Set to the local time of construction. abs_date has no initializer and stays
        /// DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime abs_submit { get; set; } = DateTime.Now;

        public string abs_submit_jalali
        {
            get
            {
                return abs_submit.ToJalali(false);
            }
        }

        public DateTime abs_date { get; set; }

        public string abs_date_jalali
        {
            get
            {
                return abs_date.ToJalali(false);
            }
        }
        /// <summary>
        /// Joins the lesson's ToString, e.g. "(3) Math", with a space and the formatted abs_date;
        /// when no lesson is loaded, only the date is returned.
        /// </summary>
        public override string ToString()
        {
            return (abs_lessons_object != null ? abs_lessons_object.ToString() + " " : "") + abs_date.ToJalali(false);
        }
    }
}
