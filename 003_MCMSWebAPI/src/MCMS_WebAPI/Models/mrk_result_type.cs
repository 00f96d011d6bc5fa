/*
 * Names a result type and lists the grade types and the class evaluations that refer to it; the
 * key is a new GUID string and both lists start empty.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System;

namespace MCMS_WebAPI.Models
{
    public class mrk_result_type
    {
        [Key]
        public string rst_id { get; set; } = Guid.NewGuid().ToString();
        public string rst_name { get; set; } = string.Empty;
        public virtual List<mrk_grade_type>? rst_grades { get; set; } = new List<mrk_grade_type>();
        public virtual List<mrk_schools_class_result>? rst_results { get; set; } = new List<mrk_schools_class_result>();
    }
}
