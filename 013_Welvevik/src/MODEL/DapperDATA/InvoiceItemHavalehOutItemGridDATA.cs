/*
 * A flat grid row for one exit item. It is keyed by its own long id and by the long id of the
 * entry item it refers to, and carries warehouse, product and unit ids, the product's group, code
 * and name texts, quantities, weight, box count and a note. Apart from those two keys, its shape
 * matches the entry-item grid row. Each Display Name sets the caption shown for its property, and
 * no value is computed here.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{ 
    public class InvoiceItemHavalehOutItemGridDATA
    {
       [Display(Name= "شماره ثابت اقلام حواله خروج")]
       public long InvoiceItemHavalehOutItemId { get; set; }

       [Display(Name= "شماره ثابت ردیف اقلام حواله ورود")]
       public long InvoiceItemHavalehInItemId { get; set; }

       [Display(Name= "نام انبار امانی")]
       public int  AnbarAmaniId { get; set; }

       [Display(Name= "نام انبار فروش")]
       public int  AnbarId { get; set; }

       [Display(Name= "شماره ثابت کالا")]
       public int  ProductId { get; set; }

       [Display(Name= "نام واحد")]
       public int  UOMId { get; set; }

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
       public decimal  Few { get; set; }

       [Display(Name= "تعداد در واحد")]
       public decimal  FewInUOM { get; set; }

       [Display(Name= "واحد سنجش")]
       public int  BaseUOMId { get; set; }

       [Display(Name= "وزن")]
       public decimal  Vazn { get; set; }

       [Display(Name= "تعداد جعبه")]
       public int  FewBox { get; set; }
       
       [Display(Name= "توضیحات")]
       public string  Description { get; set; }
       
    }
}
