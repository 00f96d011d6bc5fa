/*
 * Describes a kind of grade and how often a teacher may enter it, builds a display label from
 * those settings, and links the grade type to its result type and to the grades recorded under it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Collections.Generic;
using System;

namespace MCMS_WebAPI.Models
{
    public class mrk_grade_type
    {
        [Key]
        public string gtyp_id { get; set; } = Guid.NewGuid().ToString();
        public string gtyp_name { get; set; } = string.Empty;
        public bool gtyp_multiple { get; set; } = true;

        /// <summary>
        /// همان چندبار مجازی است که قرار است معلم ثبت کند
        /// </summary>
        [Description("Put 0 for unlimited multiple grade submision .")]
        public int gtyp_multiple_limit { get; set; }


        public bool gtyp_multiple_day { get; set; }

        /// <summary>
        /// The nested choice checks gtyp_multiple first, so the limit matters only when multiple
        /// entry is on. Off gives name + " (تنها یک بار)". A limit of 0 gives " (نامحدود)". Name
        /// "Quiz" with limit 3 gives "Quiz (تعداد 3 دوره)".
        /// </summary>
        public string gtyp_string { get { return gtyp_name + (gtyp_multiple ? gtyp_multiple_limit == 0 ? " (نامحدود)" : " (تعداد " + gtyp_multiple_limit.ToString() + " دوره)" : " (تنها یک بار)"); } }
        public string gtyp_result { get; set; }
        public virtual mrk_result_type? gtyp_result_object { get; set; }
        public virtual List<mrk_schools_grades> gtyp_grades { get; set; } = new List<mrk_schools_grades>();
    }
}
