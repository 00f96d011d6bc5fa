/*
 * School-year entity for one school, with a derived display name and lists of the year's classes,
 * registrations and teachers.
 */
using MrKiani.IR;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MCMS_WebAPI.Models;

public class mrk_schools_years {
    [Key]
    public string yrs_id { get; set; }
    public string yrs_school { get; set; }
    public int yrs_years { get; set; }
    /// <summary>
    /// Marked NotMapped, so this is not stored. It is built from the fixed label, yrs_years + 1, a
    /// dash, then yrs_years; for example, 1400 gives the label followed by 1401 - 1400.
    /// </summary>
    [NotMapped]
    public string yrs_years_name { get => "سال تحصیلی " + (this.yrs_years + 1).ToString() + " - " + this.yrs_years.ToString(); }
    public bool yrs_enable { get; set; }
    public bool yrs_archive { get; set; }
    public virtual mrk_schools? yrs_school_object { get; set; }
    /// <summary>
    /// This JsonIgnore is the System.Text.Json attribute, so these collections are left out when
    /// that serializer writes a year.
    /// </summary>
    [JsonIgnore]
    public virtual List<mrk_schools_class> yrs_class { get; set; } = new();
    [JsonIgnore]
    public virtual List<mrk_schools_register> yrs_registers { get; set; } = new();
    [JsonIgnore]
    public virtual List<mrk_schools_teachers> yrs_teachers { get; set; } = new();

    public override string ToString() {
        return this.yrs_years_name;
    }
}
