/*
 * Describes one invoice item row together with its invoice's id, number, date and FullName, with
 * Persian Display labels on most properties. It has the same fields as
 * InvoiceFforIItemGrid_DapperDATA plus Price, SubTotalPrice, DiscountPercent, DiscountValue,
 * TotalBeforMaliatAvarez, Maliat, Avarez and TotalPrice. Every property is a plain auto-property,
 * so nothing is computed or validated.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceFforYItemGrid_DapperDATA
    {
        public int InvoiceId { get; set; }
        public long InvoiceItemId { get; set; }
        [Display(Name = "شماره فاکتور فروش")]
        public int InvoiceNumber { get; set; }
        [Display(Name = "تاریخ فاکتور")]
        public DateTime InvoiceDate { get; set; }
        [Display(Name = "نام طرف حساب")]
        public String FullName { get; set; }
        [Display(Name = "نام انبار")]
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        [Display(Name = "نام واحد")]
        public int UOMId { get; set; }
        [Display(Name = "نام گروه اصلی")]
        public String ProductMainGroupName { get; set; }
        [Display(Name = "نام گروه فرعی")]
        public String ProductSubGroupName { get; set; }
        [Display(Name = "کد کالا")]
        public String ProductCode { get; set; }
        [Display(Name = "کد فنی کالا")]
        public String ProductFanniCode { get; set; }
        [Display(Name = "نام کالا")]
        public String ProductName { get; set; }
        [Display(Name = "تعداد")]
        public Decimal Few { get; set; }
        [Display(Name = "تعداد در واحد")]
        public Decimal FewInUOM { get; set; }
        [Display(Name = "نام واحد سنجش")]
        public String BaseUOMName { get; set; }
        /// <summary>
        /// The amount fields are stored independently: a Price of 100 with a Few of 3 does not set
        /// SubTotalPrice to 300, which stays 0 on a new object until assigned.
        /// </summary>
        [Display(Name = "قیمت")]
        public Decimal Price { get; set; }
        [Display(Name = "جمع ناخالص")]
        public Decimal SubTotalPrice { get; set; }
        [Display(Name = "درصد تخفیف")]
        public Decimal DiscountPercent { get; set; }
        [Display(Name = "مبلغ تخفیف")]
        public Decimal DiscountValue { get; set; }
        [Display(Name = "جمع قبل از مالیات عوارض")]
        public Decimal TotalBeforMaliatAvarez { get; set; }
        [Display(Name = "مالیات")]
        public Decimal Maliat { get; set; }
        [Display(Name = "عوارض")]
        public Decimal Avarez { get; set; }
        [Display(Name = "جمع خالص")]
        public Decimal TotalPrice { get; set; }
        /// <summary>
        /// Description and RowDescription are separate strings, and both are null until set.
        /// </summary>
        [Display(Name = "توضیحات کلی")]
        public String Description { get; set; }
        [Display(Name = "توضیحات سطری")]
        public String RowDescription { get; set; }
        [Display(Name = "وزن")]
        public Decimal Vazn { get; set; }
        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }
    }
}
