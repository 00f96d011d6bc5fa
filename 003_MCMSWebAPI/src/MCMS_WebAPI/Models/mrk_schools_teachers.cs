/*
 * Teacher entity tied to one school and one school year, with its lessons and three read-only
 * display texts: name with phone, enabled state, and last-seen date. None of these derived texts
 * is stored; each is recomputed from the stored fields on every read.
 */
using MrKiani.IR;
using System.ComponentModel.DataAnnotations;

namespace MCMS_WebAPI.Models {
    public class mrk_schools_teachers {

        [Key]
        public string tech_id { get; set; }
        public string tech_school { get; set; }
        public virtual mrk_schools tech_school_object { get; set; }
        public string tech_years { get; set; }
        public virtual mrk_schools_years tech_years_object { get; set; }

        public string tech_name { get; set; } = string.Empty;
        public string tech_phone { get; set; } = string.Empty;
        public string tech_secretkey { get; set; } = string.Empty;
        public bool tech_enable { get; set; } = true;
        public DateTime tech_lastseen { get; set; } = DateTime.MinValue;
        public virtual List<mrk_schools_class_lessons> tech_lessons { get; set; } = new();

        /// <summary>
        /// نام و شماره تلفن کاربر
        /// </summary>
        public string tech_string { get => tech_name + " (" + tech_phone + ")"; }



        /// <summary>
        /// وضعیت فعال یا غیر فعال بودن حساب کاربری
        /// </summary>
        public string tech_enable_string {
            // Returns the disabled label when tech_enable is false and the enabled label
            // otherwise; the default of true gives the enabled label.
            get {
                if (!this.tech_enable) {
                    return "غیرفعال";
                }
                return "فعال";
            }
        }

        /// <summary>
        /// آخرین اتصال به سامانه به شمسی
        /// </summary>
        public string tech_lastseen_jalali {
            // Compares against the local clock minus one year, and only a tech_lastseen newer than
            // that is formatted with ToJalali(true). The default DateTime.MinValue always fails
            // this test, so a teacher who has never been seen gets the fixed over-a-year text.
            get {
                if (this.tech_lastseen > DateTime.Now.AddYears(-1))
                    return this.tech_lastseen.ToJalali(true);
                else
                    return "بیشتر از یک سال";
            }
        }




        /// <summary>
        /// Produces the same text as tech_string: the name, then the phone in parentheses.
        /// </summary>
        public override string ToString() {
            return this.tech_name + " (" + this.tech_phone + ")";
        }
    }
}
