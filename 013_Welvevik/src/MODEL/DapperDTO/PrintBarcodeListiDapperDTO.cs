/*
 * Holds one entry for barcode label printing. It carries the unlabelled anbar, product and
 * Pro_UOMId keys, the labelled anbar, group, code and product-name texts, and the number of labels
 * to print.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class PrintBarcodeListiDapperDTO
    {
        /// <summary>
        /// These three keys carry no display label. They identify which stock, product and unit the
        /// row refers to, while the labelled texts are for display.
        /// </summary>
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        public int Pro_UOMId { get; set; }
        [Display(Name = "انبار")]
        public string AnbarName { get; set; }
        [Display(Name = "گروه اصلی")]
        public string ProductMainGroupName { get; set; }
        [Display(Name = "گروه فرعی")]
        public string ProductSubGroupName { get; set; }
        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }
        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode { get; set; }
        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }
        /// <summary>
        /// FewPrint is a plain int with no lower bound here, so zero or negative counts reach
        /// whatever consumes the row.
        /// </summary>
        [Display(Name = "تعداد لیبل")]
        public int FewPrint { get; set; }
    }
}
