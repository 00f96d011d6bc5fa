using MrKiani.IR;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MCMS_WebAPI.Models;

/// <summary>
/// Student keyed by national code, so the same person keeps one row across school years; each
/// year's enrolment lives in stu_registers.
/// </summary>
public class mrk_student {

    /// <summary>
    /// کد ملی
    /// </summary>
    [Key]
    public string stu_id { get; set; }

    /// <summary>
    /// نام
    /// </summary>
    public string stu_firstname { get; set; }
    /// <summary>
    /// نام خانوادگی
    /// </summary>
    public string stu_lastname { get; set; }
    /// <summary>
    /// نام پدر
    /// </summary>
    public string stu_father { get; set; }
    /// <summary>
    /// شماره همراه
    /// </summary>
    public string stu_mobile { get; set; }
    /// <summary>
    /// شماره تماس پدر دانش آموز
    /// </summary>
    public string stu_mobile_father { get; set; }
    /// <summary>
    /// شماره تماس مادر دانش آموز
    /// </summary>
    public string stu_mobile_mother { get; set; }
    /// <summary>
    /// تولد
    /// </summary>
    public DateTime stu_birthday { get; set; }
    /// <summary>
    /// تولد به شمسی
    /// </summary>
    public string stu_birthday_shamsi { get => this.stu_birthday.ToJalali(false); }



    /// <summary>
    /// Hidden from JSON so serializing a student does not expand every registration and its
    /// objects.
    /// </summary>
    [JsonIgnore]
    public virtual List<mrk_schools_register>? stu_registers { get; set; }


    /// <summary>
    /// First and last name only; father's name is not included, so two students can print the same
    /// text.
    /// </summary>
    public override string ToString() {
        return this.stu_firstname + " " + this.stu_lastname;
    }
}
