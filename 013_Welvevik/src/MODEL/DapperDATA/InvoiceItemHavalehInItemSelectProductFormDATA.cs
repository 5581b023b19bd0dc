/*
 * Carries what a product-selection form shows for one entry item. That covers the entry document's
 * keys, number, date and time, the linked sales invoice's number, date and time, and the
 * counterparty's name, phones and address. It also holds warehouse and product texts, quantities
 * with unit names, weight, box count, and notes for the row and for the whole document. Unlike the
 * grid row, warehouses and units appear here as names, not ids. Values are only stored: none is
 * derived or validated.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{ 
    public class InvoiceItemHavalehInItemSelectProductFormDATA
    {
       [Display(Name= "شماره ثابت حواله ورود")]
       public int InvoiceItemHavalehInId { get; set; }

       [Display(Name= "شماره ثابت اقلام حواله ورود")]
       public long InvoiceItemHavalehInItemId { get; set; }

       [Display(Name= "شماره ثابت ردیف فاکتور")]
       public long InvoiceItemId { get; set; }

       [Display(Name= "شماره ثابت انبار فروش")]
       public int AnbarId { get; set; }

       [Display(Name= "شماره ثابت کالا")]
       public int ProductId { get; set; }

       [Display(Name= "شماره حواله ورود")]
       public int HavalehNumber { get; set; }

       /// <summary>
       /// HavalehDate and InvoiceDate are non-nullable DateTime, so a row that never sets them
       /// holds DateTime.MinValue. The matching times are kept apart as strings.
       /// </summary>
       [Display(Name= "تاریخ حواله ورود")]
       public DateTime  HavalehDate { get; set; }

       [Display(Name= "زمان حواله ورود")]
       public string  HavalehTime { get; set; }
       
       [Display(Name= "شماره فاکتور فروش")]
       public int  InvoiceNumber { get; set; }

       [Display(Name= "تاریخ فاکتور فروش")]
       public DateTime  InvoiceDate { get; set; }

       [Display(Name= "زمان فاکتور فروش")]
       public string  TimeUser { get; set; }

       [Display(Name= "نام طرف حساب")]
       public string FullName { get; set; }

       [Display(Name= "تلفن طرف حساب")]
       public string  OfficeTel { get; set; }

       [Display(Name= "موبایل طرف حساب")]
       public string  OfficeMobile { get; set; }

       [Display(Name= "آدرس طرف حساب")]
       public string Address { get; set; }

       [Display(Name= "نام انبار امانی")]
       public string AnbarAmani { get; set; }

       [Display(Name= "نام انبار فروش")]
       public string AnbarName { get; set; }

       [Display(Name= "نام گروه اصلی")]
       public string ProductMainGroupName { get; set; }

       [Display(Name= "نام گروه فرعی")]
       public string ProductSubGroupName { get; set; }

       [Display(Name= "کد کالا")]
       public string ProductCode { get; set; }

       [Display(Name= "کد فنی کالا")]
       public string  ProductFanniCode { get; set; }

       [Display(Name= "نام کالا")]
       public string  ProductName { get; set; }

       [Display(Name= "تعداد")]
       public decimal Few { get; set; }

       [Display(Name= "نام واحد")]
       public string  UOMName { get; set; }

       [Display(Name= "تعداد در واحد")]
       public decimal  FewInUOM { get; set; }

       [Display(Name= "نام واحد سنجش")]
       public string  BaseUOMName { get; set; }

       /// <summary>
       /// Going by their labels, RowDescription holds the per-line note of the entry document and
       /// Description holds its overall note.
       /// </summary>
       [Display(Name= "توضیحات سطری حواله ورود")]
       public string RowDescription { get; set; }

       [Display(Name= "وزن")]
       public decimal Vazn { get; set; }

       [Display(Name= "تعداد جعبه")]
       public int FewBox { get; set; }
       
       [Display(Name= "توضیحات کلی حواله ورود")]
       public string Description { get; set; }

       /// <summary>
       /// Going by their labels, these two come from the sales invoice row, not the entry item, so
       /// they can differ from Few and UOMName above.
       /// </summary>
       [Display(Name = "تعداد در فاکتور فروش")]
       public decimal FewDarInvoiceItem { get; set; }

       [Display(Name = "نام واحد در فاکتور فروش")]
       public string UOMNameDarInvoiceItem { get; set; }

    }
}
