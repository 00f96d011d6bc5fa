/*
 * Represents one student's enrolment in a class for an academic year, with a password and
 * last-seen time for the student and for each parent. It also holds the grades, absences,
 * discipline notes, messages and notifications tied to the enrolment. Student details are read
 * through reg_student_object, and when that object is not loaded, each detail property returns the
 * raw reg_student id instead.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using MrKiani.IR;
namespace MCMS_WebAPI.Models
{
    public class mrk_schools_register
    {
        [Key]
        public string? reg_id { get; set; } 
        public string? reg_student { get; set; }

        public virtual mrk_student? reg_student_object { get; set; }
        /// <summary>
        /// نام و نام خانوادگی
        /// </summary>
        public string? reg_student_fullname
        {
            get
            {
                // Built as lastname, " - ", firstname, so last name "B" and first name "A" give "B
                // - A". With no loaded student, both halves fall back to the reg_student id.
                return reg_student_lastname + " - " + reg_student_firstname;
            }
        }

        /// <summary>
        /// نام
        /// </summary>
        public string? reg_student_firstname
        {
            get
            {
                // Every student-detail property below uses this same null check on
                // reg_student_object and the same reg_student fallback.
                if (reg_student_object == null)
                {
                    return reg_student;
                }
                else
                {
                    return reg_student_object.stu_firstname;
                }
            }
        }
        /// <summary>
        /// نام خانوادگی
        /// </summary>
        public string? reg_student_lastname
        {
            get
            {
                if (reg_student_object == null)
                {
                    return reg_student;
                }
                else
                {
                    return reg_student_object.stu_lastname;
                }
            }
        }

        /// <summary>
        /// نام پدر
        /// </summary>
        public string? reg_student_father
        {
            get
            {
                if (reg_student_object == null)
                {
                    return reg_student;
                }
                else
                {
                    return reg_student_object.stu_father;
                }
            }
        }


        /// <summary>
        /// موبایل پدر
        /// </summary>
        public string reg_student_mobile_dad
        {
            get
            {
                // When the student is not loaded, this returns the reg_student id rather than a
                // phone number, as the mother's number does below.
                if (reg_student_object == null)
                {
                    return reg_student;
                }
                else
                {
                    return reg_student_object.stu_mobile_father;
                }
            }
        }

        /// <summary>
        /// موبایل مادر
        /// </summary>
        public string reg_student_mobile_mom
        {
            get
            {
                if (reg_student_object == null)
                {
                    return reg_student;
                }
                else
                {
                    return reg_student_object.stu_mobile_mother;
                }
            }
        }



        /// <summary>
        /// توضیحات ثبت نام
        /// </summary>
        [Description("توضیحات ثبت نام")]
        public string reg_desc { get; set; } = string.Empty;




        /// <summary>
        /// سال تحصیلی ای که در آن ثبت نام شده است . به این دلیل از این شی استفاده کنریم که اسم درس هرسال ممکن است با سال قکبل متفاوت باشد
        /// </summary>
        public string? reg_years { get; set; }

        public virtual mrk_schools_years? reg_years_object { get; set; }

        /// <summary>
        /// Shows yrs_years_name of the loaded year, or the reg_years id when the year object is not
        /// loaded.
        /// </summary>
        public string? reg_years_name
        {
            get
            {
                if (reg_years_object == null)
                {
                    return reg_years;
                }
                else
                {
                    return reg_years_object.yrs_years_name;
                }
            }
        }



        /// <summary>
        /// کلاس داشت آموز  
        /// </summary>
        public string? reg_class { get; set; }
        public virtual mrk_schools_class? reg_class_object { get; set; }
        /// <summary>
        /// Uses the class's ToString, so the text reads "payeh_name cls_name" when both the class
        /// and its payeh are loaded, and just cls_name when only the class is.
        /// </summary>
        public string? reg_class_name
        {
            get
            {
                if (reg_class_object == null)
                {
                    return reg_class;
                }
                else
                {
                    return reg_class_object.ToString();
                }
            }
        }
        /// <summary>
        /// تاریخ ثبت نام
        /// </summary>
        public DateTime reg_date { get; set; } = DateTime.Now;
        /// <summary>
        /// reg_date defaults to the construction time and is formatted here with ToJalali(false).
        /// </summary>
        public string? reg_date_shamsi { get { return reg_date.ToJalali(false); } }

        public string? reg_password { get; set; }


        



        /// <summary>
        /// Starts at DateTime.MinValue until a real time is stored. The shamsi, relative and
        /// day-count properties below all read this value.
        /// </summary>
        public DateTime reg_lastseen { get; set; } = DateTime.MinValue;
        public string? reg_lastseen_shamsi
        {
            get
            {
                // Only times within the last two years are formatted with ToJalali(true). MinValue
                // or anything older yields the fixed text "خیلی وقت پیش".
                if (reg_lastseen > DateTime.Now.AddYears(-2))
                {
                    return reg_lastseen.ToJalali(true);
                }
                else
                {
                    return "خیلی وقت پیش";
                }
            }
        }

        public string? reg_lastseen_relative
        {
            get
            {
                return reg_lastseen.Relative();
            }
        }

        public int reg_lastseen_daygone
        {
            get
            {
                // Counts whole days since reg_lastseen, rounded down, so last seen 36 hours ago
                // gives 1. At MinValue the count is over 700,000, which still fits an int.
                return  (int)Math.Floor((DateTime.Now - reg_lastseen).TotalDays);
            }
        }

        public string? reg_dad_password { get; set; }
        /// <summary>
        /// Parent last-seen times also start at MinValue and use the same two-year cutoff as the
        /// student's shamsi text.
        /// </summary>
        public DateTime reg_dad_lastseen { get; set; } = DateTime.MinValue;

        public string? reg_dad_lastseen_shamsi
        {
            get
            {
                if (reg_dad_lastseen > DateTime.Now.AddYears(-2))
                {
                    return reg_dad_lastseen.ToJalali(true);
                }
                else
                {
                    return "خیلی وقت پیش";
                }
            }
        }

        public string? reg_mom_password { get; set; }
        public DateTime reg_mom_lastseen { get; set; } = DateTime.MinValue; 
        public string? reg_mom_lastseen_shamsi
        {
            get
            {
                if (reg_mom_lastseen > DateTime.Now.AddYears(-2))
                {
                    return reg_mom_lastseen.ToJalali(true);
                }
                else
                {
                    return "خیلی وقت پیش";
                }
            }
        }

        /// <summary>
        /// Defaults to the construction time, not MinValue like the last-seen fields.
        /// </summary>
        public DateTime reg_lastrecovery { get; set; } = DateTime.Now;

        /// <summary>
        /// این ویژگی برای آخرین زمانی که به صورت رفرشی پیامکی ارسال شده هست
        /// </summary>

        public DateTime reg_alertinfo { get; set; } = DateTime.Now;

        /// <summary>
        /// لیست نمرات
        /// </summary>
        public virtual List<mrk_schools_grades>? reg_grades { get; set; } = new List<mrk_schools_grades>();
        /// <summary>
        /// These collections start empty rather than null on a newly constructed object.
        /// </summary>
        public virtual List<mrk_schools_absence>? reg_absences { get; set; } = new List<mrk_schools_absence>();
        public virtual List<mrk_schools_register_discipline>? reg_discipline { get; set; } = new List<mrk_schools_register_discipline>();
        public virtual List<mrk_schools_register_message>? reg_messages { get; set; } = new List<mrk_schools_register_message>();

        public virtual List<mrk_schools_register_notification>? reg_notifications { get; set; } = new List<mrk_schools_register_notification>();

    }
}
