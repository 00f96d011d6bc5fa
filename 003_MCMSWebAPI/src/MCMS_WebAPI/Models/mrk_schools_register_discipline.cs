/*
 * Records a discipline entry for a registration: its discipline type, text and date. dis_name
 * shows the loaded type's dtyp_name or the raw dis_type. The student name properties read through
 * dis_register_object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations.Schema;
using MrKiani.IR;
namespace MCMS_WebAPI.Models
{
    public class mrk_schools_register_discipline
    {
        [Key]
        public string? dis_id { get; set; } = Guid.NewGuid().ToString();
        public string? dis_register { get; set; }

        public virtual mrk_schools_register? dis_register_object { get; set; }
        public string? dis_type { get; set; }

        public string? dis_name
        {
            get
            {
                if (dis_type_object == null)
                {
                    return dis_type;
                }
                else
                {
                    return dis_type_object.dtyp_name;
                }
            }
        }

        public virtual mrk_discipline? dis_type_object { get; set; }

        public string? dis_student_firstname
        {
            get
            {
                // Uses null-conditional access, so this returns null when the register is not
                // loaded, unlike dis_name, which falls back to an id. A loaded register without
                // its student returns the reg_student id.
                return dis_register_object?.reg_student_firstname;
            }
        }
        public string? dis_student_lastname
        {
            get
            {
                return dis_register_object?.reg_student_lastname;
            }
        }

        public string? dis_student_father
        {
            get
            {
                return dis_register_object?.reg_student_father;
            }
        }


        public string? dis_text { get; set; }

        /// <summary>
        /// Defaults to the construction time; both the ToJalali(true) text and Relative() read from
        /// it.
        /// </summary>
        public DateTime dis_date { get; set; } = DateTime.Now;
        public string? dis_date_shamsi { get { return dis_date.ToJalali(true); } }

        public string? dis_date_relative { get { return dis_date.Relative(); } }

    }
}
