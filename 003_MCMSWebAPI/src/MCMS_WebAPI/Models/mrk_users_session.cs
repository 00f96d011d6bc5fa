using System.ComponentModel.DataAnnotations;

namespace MCMS_WebAPI.Models;

/// <summary>
/// این کلاس به مدیریت نشست های سوابق کاربری نشان داده شده است
/// </summary>
public class mrk_users_session {

    /// <summary>
    /// شناسه یکتای نشست
    /// </summary>
    [Key]
    [MaxLength(100)]
    public string ses_id { get; set; }

    /// <summary>
    /// سیستم عامل بازدیدکننده
    /// </summary>
    [Required]
    [MaxLength(2048)]
    public string ses_name { get; set; } = string.Empty;


    /// <summary>
    /// آدرس ای پی ورود به سامانه بر پایه قالب 4 بندی
    /// </summary>
    [Required]
    [MaxLength(20)]
    public string ses_ip_v4 { get; set; } = string.Empty;


    /// <summary>
    /// کاربر وارد شده - شماره تماس و نام کاربر
    /// </summary>
    [Display(Name = "کد کاربر وارد شده")]
    public string ses_user { get; set; } = string.Empty;


    /// <summary>
    /// کلید دسترسی نشست
    /// </summary>
    [Display(Name = "توکن ایجاد شده")]
    public string ses_token { get; set; } = string.Empty;


    /// <summary>
    /// تاریخ آخرین فعالیت
    /// </summary>
    [Required]
    [Display(Name = "آخرین فعالیت نشست")]
    public DateTime ses_lastseen { get; set; } = DateTime.Now;
}
