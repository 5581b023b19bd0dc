/*
 * Holds one adjustment row as plain settable properties. Each string property carries a Persian
 * Display caption; AdjustmentId has none and reads as 0 when unset.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class AdjustmentDTO
    {
        public int AdjustmentId { get; set; }
        [Display(Name = "نام عامل")]
        public string AdjustmentName { get; set; }
        [Display(Name = "نام اختصاری")]
        public string AdjustmentAliasName { get; set; }
        [Display(Name = "سرفصل مرتبط")]
        public string SarfaslName { get; set; }
        [Display(Name = "نوع عامل")]
        public string AdjustmentType { get; set; }
    }

}
