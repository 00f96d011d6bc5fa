/*
 * Copies a server setting row's name and value into the app's Setting; a null row leaves both
 * empty. stt_name is the key, so each name is kept once where Settings are stored.
 */
using MCMS_WebAPI.Models;
using System.ComponentModel.DataAnnotations;

namespace MCMS_APP.Modules;

/// <summary>
/// A name-value setting kept by the app.
/// </summary>
public class Setting {
    [Key]
    public string stt_name { get; set; } = string.Empty;
    public string stt_value { get; set; } = string.Empty;

    #region Creator and Others
    public static implicit operator Setting(mrk_setting v) {
        var x = new Setting();
        try { x.stt_name = v.stt_name; } catch { }
        try { x.stt_value = v.stt_value; } catch { }
        return x;
    }
    #endregion
}
