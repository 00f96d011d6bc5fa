using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MCMS_WebAPI.Models;

/// <summary>
/// Global permission definition; the id defaults to a new GUID string, and pobj_order defaults to
/// 1000 so unordered items sort after ordered ones.
/// </summary>
public class mrk_users_permobject {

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


    /// <summary>
    /// Hidden from JSON so a permission does not list every user holding it.
    /// </summary>
    [JsonIgnore]
    public virtual List<mrk_users_permvalue> pobj_values { get; set; }
}

/// <summary>
/// Link row granting one permission object to one user; no key is declared here, so the pair of ids
/// identifies a grant.
/// </summary>
public class mrk_users_permvalue {

    /// <summary>
    /// کد شی
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string pval_object_id { get; set; }

    /// <summary>
    /// خواندن شی
    /// </summary>
    public mrk_users_permobject pval_object { get; set; }


    /// <summary>
    /// کد کاربر
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string pval_user_id { get; set; }

    /// <summary>
    /// شی کاربر
    /// </summary>
    [JsonIgnore]
    public virtual mrk_users pval_user { get; set; }


}
