/*
 * Records one grade that a registered student received in a class lesson, tagged with a grade type
 * and the evaluation it belongs to. The three display-name properties show the related name when
 * the navigation object is loaded, else the raw id. grd_submit is set at construction, while
 * grd_date stays DateTime.MinValue until assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MrKiani.IR;

namespace MCMS_WebAPI.Models
{

    public class mrk_schools_grades
    {
        [Key]
        public string? grd_id { get; set; } 
        public string? grd_lessons { get; set; }

        public virtual mrk_schools_class_lessons? grd_lessons_object { get; set; }
        public string? grd_lessons_name
        {
            get
            {
                if (grd_lessons_object == null)
                {
                    return grd_lessons;
                }
                else
                {
                    return grd_lessons_object.les_name;
                }
            }
        }

        public string? grd_register { get; set; }

        public virtual mrk_schools_register? grd_register_object { get; set; }
        /// <summary>
        /// Uses reg_student_fullname of the register. A loaded register whose student is not loaded
        /// therefore gives "id - id", with the reg_student id on both sides.
        /// </summary>
        public string? grd_register_fullname
        {
            get
            {
                if (grd_register_object == null)
                {
                    return grd_register;
                }
                else
                {
                    return grd_register_object.reg_student_fullname;
                }
            }
        }


        public string? grd_type { get; set; }
        public virtual mrk_grade_type? grd_type_object { get; set; }
        public string? grd_type_name
        {
            get
            {
                if (grd_type_object == null)
                {
                    return grd_type;
                }
                else
                {
                    return grd_type_object.gtyp_name;
                }
            }
        }

        /// <summary>
        /// مقدار نمره
        /// </summary>
        public double grd_value { get; set; }
        /// <summary>
        /// Always shows two decimals, using the current culture's decimal separator. For example,
        /// 12.5 becomes "12.50" and 7 becomes "7.00".
        /// </summary>
        public string? grd_value_string
        {
            get
            {
                return grd_value.ToString("0.00");
            }
        }

        public DateTime grd_submit { get; set; } = DateTime.Now;
        public string? grd_submit_jalali
        {
            get
            {
                return grd_submit.ToJalali(false);
            }
        }

        public DateTime grd_date { get; set; }
        public string? grd_date_jalali
        {
            get
            {
                return grd_date.ToJalali(false);
            }
        }


        public string? grd_result { get; set; }
        public virtual mrk_schools_class_result? grd_result_object { get; set; }

        /// <summary>
        /// Unlike grd_value_string, this prints the raw double without fixed decimals, giving e.g.
        /// "(2) Math 12.5", or just "12.5" when no lesson is loaded.
        /// </summary>
        public override string ToString()
        {
            return (grd_lessons_object != null ? grd_lessons_object.ToString() + " " : "") + grd_value.ToString();
        }
    }
}
