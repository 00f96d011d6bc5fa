using System.ComponentModel.DataAnnotations;

namespace MCMS_WebAPI.Models;

/// <summary>
/// Key-value setting row keyed by name; all values are stored as text, so callers parse them into
/// their own types.
/// </summary>
public class mrk_setting {
    /// <summary>
    /// نام تنظیم
    /// </summary>
    [Key]
    public string stt_name { get; set; }

    /// <summary>
    /// مقدار تنظیم
    /// </summary>
    public string stt_value { get; set; }

    /// <summary>
    /// توضیحات
    /// </summary>
    public string stt_description { get; set; }

    /// <summary>
    /// دسته بندی
    /// </summary>
    public string stt_category { get; set; }
}
