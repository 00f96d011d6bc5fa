/*
 * Entity for a payeh row that belongs to one doreh. The doreh is held both as the payeh_doreh id
 * string and as the payeh_doreh_object link, alongside the classes that use this payeh.
 */
using MrKiani.IR;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MCMS_WebAPI.Models;

public class mrk_school_doreh_payeh {

    [Key]
    public string payeh_id { get; set; }
    public string payeh_doreh { get; set; }
    public virtual mrk_school_doreh? payeh_doreh_object { get; set; }
    public string payeh_name { get; set; }
    [Column(Order = 0)]
    public int payeh_order { get; set; }
    public virtual List<mrk_schools_class>? payeh_class { get; set; }

    /// <summary>
    /// Returns only payeh_name, so formatting or concatenating this object shows the name.
    /// </summary>
    public override string ToString() {
        return this.payeh_name;
    }
}
