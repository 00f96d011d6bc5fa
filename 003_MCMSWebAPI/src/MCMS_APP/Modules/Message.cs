/*
 * Copies one mrk_schools_register_message record into a flat JSON-ready message. The send and read
 * dates are taken as strings the source already formats, each in a dated form and a relative form.
 */
using MCMS_WebAPI.Models;
using MrKiani.IR;
using Newtonsoft.Json.Linq;

namespace MCMS_APP.Modules;
public class Message {
    public string msg_id { get; set; } = string.Empty;
    public string msg_sender { get; set; } = string.Empty;
    public string msg_message { get; set; } = string.Empty;
    public string msg_date { get; set; } = string.Empty;
    public string msg_date_relative { get; set; } = string.Empty;
    public bool msg_read { get; set; }
    public string msg_read_date { get; set; } = string.Empty;
    public string msg_read_date_relative { get; set; } = string.Empty;

    #region Creator and others
    /// <summary>
    /// Each field is read in its own try, so one unreadable source property leaves just that field
    /// at its default: an empty string, or false for msg_read.
    /// </summary>
    public static implicit operator Message(mrk_schools_register_message v) {
        var x = new Message();
        try { x.msg_id = v.msg_id; } catch { }
        try { x.msg_sender = v.msg_sender; } catch { }
        try { x.msg_message = v.msg_message; } catch { }
        try { x.msg_date = v.msg_date_shamsi; } catch { }
        try { x.msg_date_relative = v.msg_date_relative; } catch { }
        try { x.msg_read = v.msg_read; } catch { }
        try { x.msg_read_date = v.msg_read_date_shamsi; } catch { }
        try { x.msg_read_date_relative = v.msg_read_date_relative; } catch { }
        return x;
    }
    public string ToJson() => JObject.FromObject(this).ToString();
    #endregion 
}
