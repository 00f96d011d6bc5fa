/*
 * Defines a named school gallery with a description, display order, editable flag and the files it
 * contains. The id is a new GUID string at construction, the order defaults to 1000, and galleries
 * are editable unless set otherwise.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;


namespace MCMS_WebAPI.Models
{
    public class mrk_schools_gallery
    {
        [Key]
        public string gll_id { get; set; } = Guid.NewGuid().ToString();
        public string gll_name { get; set; } = string.Empty;
        public string gll_desc { get; set; } = string.Empty;
        public int gll_order { get; set; } = 1000;
        public bool gll_editable { get; set; } = true;
        public string? gll_school { get; set; }
        public mrk_schools? gll_school_object { get; set; }
        public virtual List<mrk_schools_gallery_file>? gll_files { get; set; } = new List<mrk_schools_gallery_file>();
    }
}
