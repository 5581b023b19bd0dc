/*
 * A flat row pairing an invoice item with its invoice header. It holds the invoice and item keys,
 * invoice number and date, and the counterparty's name. It then carries warehouse, product and
 * unit data, quantities, price, discount, Maliat and Avarez, totals, overall and row notes, weight
 * and box count. Values are only stored and no total is derived here; each Display Name gives the
 * caption a UI shows.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{ 
    public class InvoiceKforXItemGrid_DapperDATA
    {       
       /// <summary>
       /// InvoiceId, InvoiceItemId and ProductId have no Display attribute, so their captions fall
       /// back to the property names.
       /// </summary>
       public int  InvoiceId { get; set; }

       public long  InvoiceItemId { get; set; }

       [Display(Name= "شماره فاکتور خرید")]
       public int  InvoiceNumber { get; set; }

       /// <summary>
       /// InvoiceDate is a non-nullable DateTime, so a row that never sets it holds
       /// DateTime.MinValue rather than null.
       /// </summary>
       [Display(Name= "تاریخ فاکتور")]
       public DateTime  InvoiceDate { get; set; }

       [Display(Name= "نام طرف حساب")]
       public string  FullName { get; set; }

       [Display(Name= "نام انبار")]
       public int  AnbarId { get; set; }

       public int ProductId { get; set; }

       [Display(Name= "نام واحد")]
       public int UOMId { get; set; }

       [Display(Name= "نام گروه اصلی")]
       public string  ProductMainGroupName { get; set; }

       [Display(Name= "نام گروه فرعی")]
       public string  ProductSubGroupName { get; set; }

       [Display(Name= "کد کالا")]
       public string  ProductCode { get; set; }

       [Display(Name= "کد فنی کالا")]
       public string  ProductFanniCode { get; set; }

       [Display(Name= "نام کالا")]
       public string  ProductName { get; set; }

       [Display(Name= "تعداد")]
       public decimal Few { get; set; }

       [Display(Name= "تعداد در واحد")]
       public decimal FewInUOM { get; set; }

       [Display(Name= "نام واحد سنجش")]
       public string  BaseUOMName { get; set; }

       [Display(Name= "قیمت")]
       public decimal Price { get; set; }

       [Display(Name= "جمع ناخالص")]
       public decimal SubTotalPrice { get; set; }

       [Display(Name= "درصد تخفیف")]
       public decimal DiscountPercent { get; set; }

       [Display(Name= "مبلغ تخفیف")]
       public decimal DiscountValue { get; set; }

       [Display(Name= "جمع قبل از مالیات عوارض")]
       public decimal TotalBeforMaliatAvarez { get; set; }

       [Display(Name= "مالیات")]
       public decimal Maliat { get; set; }

       [Display(Name= "عوارض")]
       public decimal Avarez { get; set; }

       [Display(Name= "جمع خالص")]
       public decimal TotalPrice { get; set; }

       /// <summary>
       /// Going by their labels, Description and RowDescription keep the whole-invoice note and the
       /// per-row note apart.
       /// </summary>
       [Display(Name= "توضیحات کلی")]
       public string  Description { get; set; }

       [Display(Name= "توضیحات سطری")]
       public string RowDescription { get; set; }

       [Display(Name= "وزن")]
       public decimal Vazn { get; set; }

       [Display(Name= "تعداد جعبه")]
       public int FewBox { get; set; }
    }
}
