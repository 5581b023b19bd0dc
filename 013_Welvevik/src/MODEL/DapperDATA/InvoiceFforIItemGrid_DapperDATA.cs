/*
 * Describes one invoice item row together with its invoice's id, number, date and FullName, plus
 * product, unit, quantity, weight and box count, with Persian Display labels on most properties.
 * It has no price, discount or total fields and keeps two separate descriptions, Description and
 * RowDescription.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceFforIItemGrid_DapperDATA
    {
        /// <summary>
        /// InvoiceItemId is long and InvoiceId is int, so copying the item key into an int needs an
        /// explicit cast.
        /// </summary>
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
