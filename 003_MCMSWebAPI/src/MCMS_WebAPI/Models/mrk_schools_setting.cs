/*
 * Stores one key/value setting string for a school. The school id and the key are both marked
 * [Key], with column orders 0 and 1, so each row is identified by that pair.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MCMS_WebAPI.Models
{
    public class mrk_schools_setting
    {
        [Key]
        [Column(Order = 0)]
        public string? stt_school { get; set; }
        public mrk_schools? stt_school_object { get; set; }


        [Key]
        [Column(Order = 1)]
        public string? stt_key { get; set; }
        public string? stt_value { get; set; }
    }
}
