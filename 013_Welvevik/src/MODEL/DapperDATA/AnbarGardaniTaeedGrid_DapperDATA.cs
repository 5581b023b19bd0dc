/*
 * Carries one row of a product grid keyed by AnbarId and ProductId, with group, code and name
 * strings, three decimal quantities and six decimal prices, each of these with a Display caption.
 * The class has no logic: Exist, Shomaresh and Ekhtelaf are stored side by side and none is
 * computed from the others, so whoever fills the row must set Ekhtelaf to agree with the other
 * two.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class AnbarGardaniTaeedGrid_DapperDATA
    {
        /// <summary>
        /// Neither this nor ProductId has a Display attribute, so these two key values carry no
        /// caption of their own.
        /// </summary>
        public int AnbarId { get; set; }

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
        

        [Display(Name = "موجودی")]
        public decimal Exist { get; set; }

        [Display(Name = "تعداد/مقدار شمارش شده")]
        public decimal Shomaresh { get; set; }

        [Display(Name = "اختلاف  تعداد/مقدار")]
        public decimal Ekhtelaf { get; set; }

        [Display(Name = "میانگین قیمت خرید ( کسری )")]
        public decimal AvePurchasePrice { get; set; }

        [Display(Name = "قیمت خرید ( کسری )")]
        public decimal PurchasePrice { get; set; }

        [Display(Name = "قیمت فروش ( مازاد )")]
        public decimal SalePrice { get; set; }

        [Display(Name = "قیمت فروش ( کسری ) جایگزین")]
        public decimal ForoshForInvoiceK { get; set; }

        [Display(Name = "میانگین خرید ( مازاد ) جایگزین")]
        public decimal AvePurchasePriceForInvoiceF { get; set; }

        [Display(Name = "قیمت خرید ( مازاد ) جایگزین")]
        public decimal PurchasePriceForInvoiceF { get; set; }

    }
}
