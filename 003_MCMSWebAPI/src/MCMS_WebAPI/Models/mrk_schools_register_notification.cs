/*
 * Holds a notification for a registration with title, message, type and channel, plus send, expiry
 * and receipt times. Student names come from the register's student when both are loaded, else
 * from the not_register id. Expiry and receipt are derived by comparing the stored times with the
 * clock or with not_date, and each time also has ToJalali(true) and Relative() text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations.Schema;
using MrKiani.IR;
namespace MCMS_WebAPI.Models
{
    public class mrk_schools_register_notification
    {
        [Key]
        public string? not_id { get; set; } = Guid.NewGuid().ToString();
        public string? not_register { get; set; }

        public virtual mrk_schools_register? not_register_object { get; set; }

        public string? reg_student_firstname
        {
            get
            {
                // Uses the same two-level null guard as the message model, falling back to the
                // not_register id; the last-name and father properties repeat it.
                if (not_register_object != null && not_register_object.reg_student_object != null)
                {
                    return not_register_object.reg_student_object.stu_firstname;
                }
                else
                {
                    return not_register;
                }
            }
        }
        public string? reg_student_lastname
        {
            get
            {
                if (not_register_object != null && not_register_object.reg_student_object != null)
                {
                    return not_register_object.reg_student_object.stu_lastname;
                }
                else
                {
                    return not_register;
                }
            }
        }

        public string? reg_student_father
        {
            get
            {
                if (not_register_object != null && not_register_object.reg_student_object != null)
                {
                    return not_register_object.reg_student_object.stu_father;
                }
                else
                {
                    return not_register;
                }
            }
        }

        public string not_title { get; set; } = string.Empty;

        public string not_message { get; set; } = string.Empty;
        public string not_type { get; set; } = string.Empty;



        /// <summary>
        /// این متغییر باعث میشود نوع نوتیفیکیشن برای همون فرد خاص نمایش داده شود و نه برای همه اگر روی پدر گزاشته باشد برای پدر نمایش داده می شود
        /// 0 همه
        /// 1 پدر
        /// 2 مادر
        /// </summary>
        public int not_channel { get; set; }

        public DateTime not_date { get; set; } = DateTime.Now;

        public string? not_date_shamsi { get { return not_date.ToJalali(true); } }

        public string? not_date_relative { get { return not_date.Relative(); } }

        /// <summary>
        /// Defaults to the construction time, so a notification whose expiry is never set counts as
        /// expired once the clock passes the moment it was built.
        /// </summary>
        public DateTime not_expire { get; set; } = DateTime.Now;

        /// <summary>
        /// وقتی این زمان از الان کمتر شود نوتفیکشن منقضی شده
        /// </summary>
        public bool not_expired
        {
            get
            {
                // Uses a strict comparison: an expiry of 09:00 is expired at 09:00:01 but not at
                // exactly 09:00.
                return not_expire < DateTime.Now;
            }
        }


        public string? not_expire_shamsi { get { return not_expire.ToJalali(true); } }

        public string? not_expire_relative { get { return not_expire.Relative(); } }



        /// <summary>
        /// Starts at the construction time, just after not_date, so the gap is under a second and
        /// the notification reads as not received until this is updated.
        /// </summary>
        public DateTime not_recived { get; set; } = DateTime.Now;

        /// <summary>
        /// آیا دریافت کرده
        /// </summary>
        public bool not_read
        {
            get
            {
                // A notification is received when not_recived is more than one second after
                // not_date. Sent at 08:00:00, a receipt at 08:00:02 counts, but one at 08:00:01
                // does not.
                return (not_recived - not_date).TotalSeconds > 1;
            }
        }

        public string? not_read_status
        {
            get
            {
                // Shows "دریافت شده در " plus the relative receipt time, or "دریافت نشده" when not
                // received.
                if (not_read)
                {
                    return "دریافت شده در " + not_recived_relative;
                }
                else
                {
                    return "دریافت نشده";
                }
            }
        }


        public string? not_recived_shamsi { get { return not_recived.ToJalali(true); } }

        public string? not_recived_relative { get { return not_recived.Relative(); } }
    }
}
