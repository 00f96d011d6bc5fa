using MrKiani.IR;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MCMS_WebAPI.Models;
/// <summary>
/// Staff user; the verify and enable flags are stored as ints where 1 means true, with the *_bool
/// properties as unmapped views over them.
/// </summary>
public class mrk_users {

    /// <summary>
    /// کد یکتای کاربر
    /// </summary>
    [Key]
    public string u_id { get; set; }

    /// <summary>
    /// نام و نام خانوادگی
    /// </summary>
    public string u_fullname { get; set; }

    /// <summary>
    /// کد ملی
    /// </summary>
    public string? u_natcode { get; set; }

    /// <summary>
    /// ایمیل
    /// </summary>
    public string? u_email { get; set; }

    /// <summary>
    /// خواندن مقدار تایید ایمیل
    /// </summary>
    [NotMapped]
    public bool u_email_verify_bool { get => this.u_email_verify.ToBoolian(1); set { this.u_email_verify = value == true ? 1 : 0; } }

    /// <summary>
    /// تایید ایمیل
    /// </summary>
    public int u_email_verify { get; set; }

    /// <summary>
    /// شماره موبایل
    /// </summary>
    public string? u_mobile { get; set; }

    /// <summary>
    /// خواندن مقدار تایید موبایل
    /// </summary>
    [NotMapped]
    public bool u_mobile_verify_bool { get => this.u_mobile_verify.ToBoolian(1); set { this.u_mobile_verify = value == true ? 1 : 0; } }

    /// <summary>
    /// تایید موبایل
    /// </summary>
    public int u_mobile_verify { get; set; }

    /// <summary>
    /// رمزعبور
    /// </summary>
    public string u_password { get; set; }

    /// <summary>
    /// تاریخ ایجاد به فرمت میلادی
    /// </summary>
    public DateTime u_datetime_create { get; set; }
    /// <summary>
    /// آخرین ورود به فرمت میلادی
    /// </summary>
    public DateTime u_datetime_lastlogin { get; set; }
    /// <summary>
    /// آخرین بازیابی به فرمت میلادی
    /// </summary>
    public DateTime u_datetime_recovery { get; set; }

    /// <summary>
    /// تاریخ ایجاد مهرشده
    /// </summary>
    public long u_date_create { get; set; }

    /// <summary>
    /// آخرین ورود مهرشده
    /// </summary>
    public long u_date_lastlogin { get; set; }

    /// <summary>
    /// لاگین کی ابری
    /// </summary>
    public string? u_loginkey { get; set; }

    /// <summary>
    /// متغیر بی نام کاربری فعال یا غیر فعال
    /// </summary>
    [NotMapped]
    public bool u_enable_bool { get => this.u_enable.ToBoolian(1); set => this.u_enable = value == true ? 1 : 0; }

    /// <summary>
    /// وضعیت فعال یا غیرفعال بودن کاربر
    /// </summary>
    public int u_enable { get; set; }



    /// <summary>
    /// Global permissions, one value row per granted object.
    /// </summary>
    public virtual List<mrk_users_permvalue> u_permission { get; set; }

    /// <summary>
    /// Per-school permissions; the same user can hold different rights in each school.
    /// </summary>
    public virtual List<mrk_users_school_permvalue> u_school_permission { get; set; }
}
