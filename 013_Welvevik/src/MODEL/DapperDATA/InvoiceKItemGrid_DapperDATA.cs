/*
 * Describes one row of an invoice item grid: item, warehouse, product and unit keys, name and
 * serial search inputs, quantity, price, discount, Maliat and Avarez totals, VasetehId and
 * SahmVaseteh, dimensions and area, and purchase-price references. It also holds order links,
 * Mazad and Kasri figures, producer and retail percentages, and the serials attached to the row.
 * Most members are auto-properties whose Display Name sets the UI caption, and none is computed
 * from another. The only logic is the serial list, which is created empty on first read.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{ 
    public class InvoiceKItemGrid_DapperDATA
    {       

       /// <summary>
       /// InvoiceItemId has no Display attribute, so any caption generated for it falls back to the
       /// property name.
       /// </summary>
       public long InvoiceItemId { get; set; }

       [Display(Name = "نام کالا")]
       public int Product_AnbarId { get; set; }

       [Display(Name= "نام انبار")]
       public int AnbarId { get; set; }

       [Display(Name = "شماره ثابت کالا")]
       public int ProductId { get; set; }

       /// <summary>
       /// MultiSearchProductName and SearchByProductSerial are string inputs stored with the row;
       /// nothing in this class reads them to filter anything.
       /// </summary>
       [Display(Name = "جستجوی چند کلمه ای نام کالا")]
       public string MultiSearchProductName { get; set; }

       [Display(Name = "شماره ثابت واحد سنجش")]
       public int BaseUOMId { get; set; }

       [Display(Name= "نام واحد")]
       public int UOMId { get; set; }

       [Display(Name= "نام گروه اصلی")]
       public string ProductMainGroupName { get; set; }

       [Display(Name= "نام گروه فرعی")]
       public string ProductSubGroupName { get; set; }

       [Display(Name= "کد کالا")]
       public string ProductCode { get; set; }

       [Display(Name= "کد فنی کالا")]
       public string ProductFanniCode { get; set; }

       [Display(Name= "نام کالا")]
       public string ProductName { get; set; }

       [Display(Name= "تعداد")]
       public decimal Few { get; set; }

       [Display(Name= "تعداد در واحد")]
       public decimal FewInUOM { get; set; }

       [Display(Name= "نام واحد سنجش")]
       public string BaseUOMName { get; set; }

       [Display(Name= "قیمت")]
       public decimal Price { get; set; }

       [Display(Name= "جمع ناخالص")]
       public decimal SubTotalPrice { get; set; }

       [Display(Name= "درصد تخفیف")]
       public decimal DiscountPercent { get; set; }

       [Display(Name= "مبلغ تخفیف")]
       public decimal DiscountValue { get; set; }

       /// <summary>
       /// TotalBeforMaliatAvarez, Maliat, Avarez and TotalPrice are separate stored decimals. A
       /// TotalPrice of 110 is not checked against a TotalBeforMaliatAvarez of 100 plus the two
       /// added amounts.
       /// </summary>
       [Display(Name= "جمع قبل از مالیات عوارض")]
       public decimal TotalBeforMaliatAvarez { get; set; }

       [Display(Name= "مالیات")]
       public decimal Maliat { get; set; }

       [Display(Name= "عوارض")]
       public decimal Avarez { get; set; }

       [Display(Name= "جمع خالص")]
       public decimal TotalPrice { get; set; }

       [Display(Name= "توضیحات")]
       public string Description { get; set; }

       [Display(Name = "نام واسطه")]
       public int VasetehId { get; set; }

       [Display(Name = "سهم واسطه")]
       public decimal SahmVaseteh { get; set; }

       [Display(Name = "پورسانت")]
       public decimal Porsant { get; set; }

       [Display(Name = "عرض")]
       public decimal Arz { get; set; }

       [Display(Name = "طول")]
       public decimal Tool { get; set; }

       [Display(Name = "مساحت")]
       public decimal ProductArea { get; set; }

       [Display(Name = "تعداد جعبه")]
       public int FewBox { get; set; }
       /// <summary>
       /// MohlatTasviyeh has no Display attribute of its own, because the attribute above applies
       /// only to FewBox.
       /// </summary>
       public int MohlatTasviyeh { get; set; }

       [Display(Name = "آخرین قیمت خرید")]
       public decimal PurchasePrice { get; set; }

       [Display(Name = "میانگین قیمت خرید")]
       public decimal AvePurchasePrice { get; set; }

       [Display(Name = "جستجوی سریال کالا")]
       public string SearchByProductSerial { get; set; }

       [Display(Name = "سریال کالا")]
       public string ProductSerial { get; set; }


       [Display(Name = "فی تمام شده بعد از مالیات عوارض")]
       public decimal PhiTamamShodehAfterMaliatAvarez { get; set; }


       [Display(Name = "فی فروش")]
       public decimal PhiForoshInKharidInvoice { get; set; }

       [Display(Name = "شماره ثابت سفارش")]
       public int ProductOrderId { get; set; }

       [Display(Name = "شماره ثابت اقلام سفارش")]
       public int ProductOrderItemId { get; set; }

       [Display(Name = "شماره سفارش")]
       public int OrderNumber { get; set; }


       [Display(Name = "مازاد")]
       public decimal Mazad { get; set; }


       [Display(Name = "کسری")]
       public decimal Kasri { get; set; }


       /// <summary>
       /// MandehOfMazadKasri is stored, not derived. With Mazad 5 and Kasri 2, it keeps whatever
       /// was assigned rather than becoming 3.
       /// </summary>
       [Display(Name = "مانده مازاد و کسری")]
       public decimal MandehOfMazadKasri { get; set; }

       [Display(Name = "وزن")]
       public decimal Vazn { get; set; }


       [Display(Name = "فی تولید کننده")]
       public decimal PhiTolidKonandeh { get; set; }

       [Display(Name = "درصد سود تولید کننده")]
       public decimal TolidKonandehSoodPercent { get; set; }


       [Display(Name = "درصد سود خرده فروشی")]
       public decimal KhordehForoshiSoodPercent { get; set; }

       [Display(Name = "شماره ثابت فاکتور مرکز")]
       public int InvoiceFromMarkazId { get; set; }


       /// <summary>
       /// Backing field for the serial list. It stays null until the getter first runs or a value
       /// is assigned.
       /// </summary>
       private List<Product_SerialInInvoiceGrid_DapperDATA> _theProduct_SerialList;
       public List<Product_SerialInInvoiceGrid_DapperDATA> TheProduct_SerialList
       {
           // On first read the getter creates an empty list and keeps it, so callers can add
           // serials without a null check and get the same instance on every later read.
           get
           {
               if (_theProduct_SerialList == null)
               {
                   _theProduct_SerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
               }
               return _theProduct_SerialList;
           }
           set
           {
               // Assigning null is accepted here. The next read replaces it with a fresh empty
               // list, so the property never returns null.
               _theProduct_SerialList = value;
           }
       }
    }
}
