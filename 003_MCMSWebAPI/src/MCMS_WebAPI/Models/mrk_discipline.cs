/*
 * Defines a discipline type row with a GUID-string key created on construction, a display name, an
 * enabled flag that starts true, and the register discipline entries that use this type.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System;

namespace MCMS_WebAPI.Models
{
    public class mrk_discipline
    {
        [Key]
        public string dtyp_id { get; set; } = Guid.NewGuid().ToString();
        public string dtyp_name { get; set; } = string.Empty;
        public bool dtyp_enable { get; set; } = true;
        public virtual List<mrk_schools_register_discipline>? dtyp_register { get; set; } = new List<mrk_schools_register_discipline>();
    }
}
