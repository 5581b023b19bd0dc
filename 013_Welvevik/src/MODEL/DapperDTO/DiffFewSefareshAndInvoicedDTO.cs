/*
 * Compares, per product, the quantity requested with the quantity invoiced, and includes product
 * group and code text for display.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class DiffFewSefareshAndInvoicedDTO
    {
        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get; set; }

        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }

        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }

        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }

        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode { get; set; }

        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }

        /// <summary>
        /// FewDiff and ResultCopmare are supplied values, and this class doesn't subtract one
        /// quantity from the other or build the comparison text. With 10 requested and 8 invoiced,
        /// FewDiff holds whatever the source sent, and no 2 is computed here.
        /// </summary>
        [Display(Name = "تعداد سفارش شده")]
        public decimal FewSefareshShodeh { get; set; }

        [Display(Name = "تعداد فاکتور شده")]
        public decimal FewFactorShodeh { get; set; }

        [Display(Name = "اختلاف بین سفارش و فاکتور")]
        public decimal FewDiff { get; set; }

        [Display(Name = "نتیجه مقایسه")]
        public string ResultCopmare { get; set; }


    }
}
