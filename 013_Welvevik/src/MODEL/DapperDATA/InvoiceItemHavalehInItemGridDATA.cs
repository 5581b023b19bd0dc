/*
 * A flat row for one item line tied to an invoice row: it holds keys for two warehouses, the
 * product and its units, the product's group, code and name texts, quantities, weight, box count
 * and a note. Each property's Display attribute supplies the caption a UI shows in place of the
 * property name. Nothing here computes or checks a value.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{ 
    public class InvoiceItemHavalehInItemGridDATA
    {
       /// <summary>
       /// Both row keys are long, while the warehouse, product and unit keys are int, so any value
       /// read into the latter must fit in the int range.
       /// </summary>
       [Display(Name= "شماره ثابت اقلام حواله")]
       public long InvoiceItemHavalehInItemId { get; set; }

       [Display(Name= "شماره ثابت ردیف فاکتور")]
       public long InvoiceItemId { get; set; }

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
