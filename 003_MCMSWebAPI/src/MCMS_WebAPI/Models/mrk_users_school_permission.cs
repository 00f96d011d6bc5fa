using MrKiani.IR;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MCMS_WebAPI.Models;

/// <summary>
/// Per-school permission definition; like the global one it uses a GUID id and order 1000, and
/// pobj_category groups items and defaults to empty.
/// </summary>
public class mrk_users_school_permobject {

    /// <summary>
    /// کد یکتا
    /// </summary>
    [Key, MaxLength(100)]
    public string pobj_id { get; set; } = Guid.NewGuid().ToString();

    /// <summary>
    /// نام فارسی
    /// </summary>
    [Required]
    [Display(Name = "نام فارسی")]
    public string pobj_name { get; set; }

    /// <summary>
    /// ترتیب نمایش
    /// </summary>
    public int pobj_order { get; set; } = 1000;

    public string pobj_category { get; set; } = string.Empty;


    /// <summary>
    /// Hidden from JSON so the definition does not serialize all its grants.
    /// </summary>
    [JsonIgnore]
    public virtual List<mrk_users_school_permvalue> pobj_values { get; set; }
}

/// <summary>
/// Grant of one permission to one user in one school; the user and school ids are limited to 50
/// characters, unlike the 100 of the global grant.
/// </summary>
public class mrk_users_school_permvalue {

    /// <summary>
    /// کد شی
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string pval_object_id { get; set; }

    /// <summary>
    /// شی دادگان
    /// </summary>
    public mrk_users_school_permobject pval_object { get; set; }


    /// <summary>
    /// کد کاربر
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string pval_user_id { get; set; }

    /// <summary>
    /// شی کاربر
    /// </summary>
    [JsonIgnore]
    public virtual mrk_users pval_user { get; set; }


    /// <summary>
    /// کد مدرسه
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string pval_school_id { get; set; }

    /// <summary>
    /// دسترسی روی مدرسه
    /// </summary>
    [JsonIgnore]
    public virtual mrk_schools pval_school { get; set; }
}
