/*
 * Entity for a doreh row keyed by its string id, with links to its schools and its payeh entries.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MCMS_WebAPI.Models;

public class mrk_school_doreh {
    [Key]
    public string doreh_id { get; set; }
    public string doreh_name { get; set; }
    /// <summary>
    /// Column Order 0 requests this column's position when the table is created.
    /// </summary>
    [Column(Order = 0)]
    public int doreh_order { get; set; }
    public virtual List<mrk_schools>? doreh_schools { get; set; }
    public virtual List<mrk_school_doreh_payeh>? doreh_payeh { get; set; }
}
