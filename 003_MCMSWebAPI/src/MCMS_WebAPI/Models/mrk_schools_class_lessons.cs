/*
 * Links a lesson name and order to a class and a teacher, and owns the videos, absences and grades
 * recorded for that lesson. Its label "(order) name" is what the absence and grade models print
 * through ToString.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace MCMS_WebAPI.Models
{
    public class mrk_schools_class_lessons
    {
        [Key]
        public string? les_id { get; set; } 
        public string? les_class { get; set; }
        public virtual mrk_schools_class? les_class_object { get; set; }
        public string? les_teacher { get; set; }
        public virtual mrk_schools_teachers? les_teacher_object { get; set; }
        public string? les_name { get; set; }
        /// <summary>
        /// Defaults to 1000, so a lesson without an order shows as "(1000) name".
        /// </summary>
        public int les_order { get; set; } = 1000;
        public string? les_string
        {
            get
            {
                return "(" + les_order.ToString() + ") " + les_name;
            }
        }
        public virtual List<mrk_schools_class_video>? les_videos { get; set; } = new List<mrk_schools_class_video>();
        public virtual List<mrk_schools_absence>? les_absence { get; set; } = new List<mrk_schools_absence>();
        public virtual List<mrk_schools_grades>? les_grades { get; set; } = new List<mrk_schools_grades>();

        /// <summary>
        /// Delegates to les_string, so ToString and the label property always match.
        /// </summary>
        public override string ToString()
        {
            return les_string;
        }
    }
}
