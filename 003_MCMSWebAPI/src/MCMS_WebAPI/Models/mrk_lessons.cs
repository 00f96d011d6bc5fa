/*
 * Holds a flat lesson row keyed by a nullable string id, with tmp_doreh, tmp_paye, tmp_order and a
 * name, and no navigation links.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MCMS_WebAPI.Models
{
    public class mrk_lessons
    {
        [Key] 
        public string? tmp_id { get; set; } 
        public int tmp_doreh { get; set; }
        public int tmp_paye { get; set; }
        public int tmp_order { get; set; }
        public string? tmp_name { get; set; } 
    }
}
