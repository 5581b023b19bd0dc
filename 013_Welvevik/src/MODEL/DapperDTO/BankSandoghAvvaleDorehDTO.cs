/*
 * Holds one sarfasl with its code, name and decimal Mandeh. SarfaslId has no caption, and an unset
 * Mandeh reads as 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BankSandoghAvvaleDorehDTO
    {

        public int SarfaslId { get; set; }
        [Display(Name = "کد سرفصل")]
        public string SarfaslCode { get; set; }
        [Display(Name = "نام سرفصل")]
        public string SarfaslName { get; set; }
        [Display(Name = "مانده")]
        public decimal Mandeh { get; set; }

    }
}
