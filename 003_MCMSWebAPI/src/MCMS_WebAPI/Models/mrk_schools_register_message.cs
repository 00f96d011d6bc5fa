/*
 * Stores a message sent to a registration, with sender, text, send date and read date, and exposes
 * the student's names and a read status. The name properties need both the register and its
 * student loaded; otherwise they return the msg_register id. Read state is not stored but derived
 * from the gap between msg_read_date and msg_date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations.Schema;
using MrKiani.IR;
namespace MCMS_WebAPI.Models
{
    public class mrk_schools_register_message
    {
        [Key]
        public string? msg_id { get; set; } = Guid.NewGuid().ToString();
        public string? msg_register { get; set; }

        public virtual mrk_schools_register? msg_register_object { get; set; }

        public string? reg_student_firstname
        {
            get
            {
                // Both links are checked before stu_firstname is read, and the last-name and
                // father properties below repeat this guard.
                if (msg_register_object != null && msg_register_object.reg_student_object != null)
                {
                    return msg_register_object.reg_student_object.stu_firstname;
                }
                else
                {
                    return msg_register;
                }
            }
        }
        public string? reg_student_lastname
        {
            get
            {
                if (msg_register_object != null && msg_register_object.reg_student_object != null)
                {
                    return msg_register_object.reg_student_object.stu_lastname;
                }
                else
                {
                    return msg_register;
                }
            }
        }

        public string? reg_student_father
        {
            get
            {
                if (msg_register_object != null && msg_register_object.reg_student_object != null)
                {
                    return msg_register_object.reg_student_object.stu_father;
                }
                else
                {
                    return msg_register;
                }
            }
        }
        public string msg_sender { get; set; } = string.Empty;

        public string msg_message { get; set; } = string.Empty;

        public DateTime msg_date { get; set; } = DateTime.Now;

        public string? msg_date_shamsi { get { return msg_date.ToJalali(true); } }

        public string? msg_date_relative { get { return msg_date.Relative(); } }

        /// <summary>
        /// Starts at the construction time and is initialized just after msg_date in declaration
        /// order. The gap is under a second, so a new message counts as unread until this field is
        /// given a later time.
        /// </summary>
        public DateTime msg_read_date { get; set; } = DateTime.Now;

        /// <summary>
        /// آیا دریافت کرده
        /// </summary>
        public bool msg_read
        {
            get
            {
                // A message is read when msg_read_date is more than one second after msg_date.
                // Sent at 10:00:00 and read at 10:00:05 gives 5 > 1, so it is read. A read date
                // equal to or before the send date gives unread.
                return (msg_read_date - msg_date).TotalSeconds > 1;
            }
        }

        public string? msg_read_status
        {
            get
            {
                // Read messages show "خوانده شده در " followed by the relative read time; unread
                // ones show "خوانده نشده".
                if (msg_read)
                {
                    return "خوانده شده در " + msg_read_date_relative;
                }
                else
                {
                    return "خوانده نشده";
                }
            }
        }


        public string? msg_read_date_shamsi { get { return msg_read_date.ToJalali(true); } }

        public string? msg_read_date_relative { get { return msg_read_date.Relative(); } }
    }
}
