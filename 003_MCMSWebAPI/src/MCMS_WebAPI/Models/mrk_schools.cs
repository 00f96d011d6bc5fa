/*
 * Represents a school and its related content: classes, academic years, teachers, user
 * permissions, galleries, news and key/value settings. Three on/off options are stored as int
 * columns and exposed through unmapped bool wrappers. sch_years_last picks the latest year from
 * whatever sch_years currently holds.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Linq;
using MrKiani.IR;

namespace MCMS_WebAPI.Models
{
    public class mrk_schools
    {
        [Key]
        public string? sch_id { get; set; }
        public string? sch_name { get; set; }
        public string? sch_nickname { get; set; }
        public string? sch_description { get; set; }
        public string? sch_logo { get; set; }
        public string? sch_doreh { get; set; }
        public virtual mrk_school_doreh? sch_doreh_object { get; set; }


        public string? sch_message { get; set; }
        public string? sch_address { get; set; }

        public string? sch_logo_cart { get; set; }

        /// <summary>
        /// This is an unmapped wrapper over sch_preregister. The setter writes 1 for true and 0 for
        /// false, and the getter reads the stored int back through ExpressionHelper.ToBoolian with
        /// 1 as its second argument. Only the int is persisted.
        /// </summary>
        [NotMapped()]
        public bool sch_preregister_bool
        {
            get
            {
                return ExpressionHelper.ToBoolian(sch_preregister, 1);
            }
            set
            {
                sch_preregister = value ? 1 : 0;
            }
        }
        public int sch_preregister { get; set; }

        /// <summary>
        /// Same int-backed pattern as sch_preregister_bool, writing 1 or 0 into sch_showsite.
        /// </summary>
        [NotMapped()]
        public bool sch_showsite_bool
        {
            get
            {
                return ExpressionHelper.ToBoolian(sch_showsite, 1);
            }
            set
            {
                sch_showsite = value ? 1 : 0;
            }
        }
        public int sch_showsite { get; set; }

        /// <summary>
        /// Same pattern again, writing 1 or 0 into sch_interview.
        /// </summary>
        [NotMapped()]
        public bool sch_interview_bool
        {
            get
            {
                return ExpressionHelper.ToBoolian(sch_interview, 1);
            }
            set
            {
                sch_interview = value ? 1 : 0;
            }
        }
        public int sch_interview { get; set; }

        /// <summary>
        /// Defaults to 1000, so a school created without an explicit order carries that value.
        /// </summary>
        public int sch_order { get; set; } = 1000;
        public virtual List<mrk_schools_class>? sch_class { get; set; }
        public virtual List<mrk_schools_years>? sch_years { get; set; }

        public virtual List<mrk_schools_teachers>? sch_teachers { get; set; }
        /// <summary>
        /// Computed in memory from the loaded sch_years. It returns null when the list is null or
        /// empty, otherwise the entry with the largest yrs_years. OrderByDescending is stable, so
        /// among equal values the one earliest in the list wins.
        /// </summary>
        [NotMapped()]
        public mrk_schools_years? sch_years_last
        {
            get
            {
                if (sch_years != null && sch_years.Count > 0)
                {
                    return sch_years.OrderByDescending(x => x.yrs_years).First();
                }
                else
                {
                    return null;
                }
            }
        }
        public virtual List<mrk_users_school_permvalue>? sch_user_permission { get; set; } 
        public virtual List<mrk_schools_gallery> sch_gallery { get; set; } = new List<mrk_schools_gallery>();
        public virtual List<mrk_schools_news> sch_news { get; set; } = new List<mrk_schools_news>();
        public virtual List<mrk_schools_setting> sch_settings { get; set; } = new List<mrk_schools_setting>();
    }
}
