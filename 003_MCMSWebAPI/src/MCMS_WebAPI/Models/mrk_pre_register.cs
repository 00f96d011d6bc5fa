/*
 * Stores one pre-registration submission as a flat row. Its fields are school, payeh, student and
 * father names, previous school and grade, parent and home phone numbers, address and national
 * code, all nullable strings, plus a long pre_date, a pre_peygiri string and an integer
 * pre_examsit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MCMS_WebAPI.Models
{
    public class mrk_pre_register
    {
        [Key] 
        public string? pre_id { get; set; } 
        public string? pre_school { get; set; } 
        public string? pre_payeh { get; set; } 
        public string? pre_fullname { get; set; } 
        public string? pre_father { get; set; } 
        public string? pre_last_school { get; set; } 
        public string? pre_grade { get; set; } 
        public string? pre_dad_mobile { get; set; } 
        public string? pre_mom_mobile { get; set; } 
        public string? pre_home_tell { get; set; } 
        public string? pre_addres { get; set; } 
        public string? pre_natcode { get; set; } 
        public long pre_date { get; set; }
        public string? pre_peygiri { get; set; } 
        public int pre_examsit { get; set; }
    }
}
