/*
 * Carries one line of an order grid: product, store and unit identifiers, two stock figures,
 * quantities, unit price, a chain of amounts from SubTotalPrice through DiscountValue, Maliat and
 * Avarez to TotalPrice, plus description, weight and box count. No member computes anything, so
 * every amount is an independent stored value that the filling code must keep consistent with Few,
 * Price and DiscountPercent.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class BranchSefareshItemGrid_DapperDATA
    {
        /// <summary>
        /// Row key of the line; unlike the other members it has no Display caption.
        /// </summary>
        public int BranchSefareshItemId { get; set; }

        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get; set; }

        [Display(Name = "نام انبار")]
        public int AnbarId { get; set; }

        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get; set; }

        [Display(Name = "شماره ثابت واحد سنجش")]
        public int BaseUOMId { get; set; }

        [Display(Name = "نام واحد")]
        public int UOMId { get; set; }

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
        /// Exist and RealExist are two separate stock figures; the class does not derive one from
        /// the other.
        /// </summary>
        [Display(Name = "موجودی فعلی")]
        public decimal Exist { get; set; }

        [Display(Name = "موجودی با احتساب فروش فوری")]
        public decimal RealExist { get; set; }

        [Display(Name = "تعداد")]
        public decimal Few { get; set; }

        /// <summary>
        /// Few and FewInUOM are set independently; nothing here converts one into the other using
        /// the unit in UOMId.
        /// </summary>
        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }

        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }

        [Display(Name = "قیمت")]
        public decimal Price { get; set; }
        
        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice { get; set; }

        [Display(Name = "درصد تخفیف")]
        public decimal DiscountPercent { get; set; }

        [Display(Name = "مبلغ تخفیف")]
        public decimal DiscountValue { get; set; }

        [Display(Name = "جمع قبل از مالیات عوارض")]
        public decimal TotalBeforMaliatAvarez { get; set; }

        [Display(Name = "مالیات")]
        public decimal Maliat { get; set; }

        [Display(Name = "عوارض")]
        public decimal Avarez { get; set; }

        [Display(Name = "جمع خالص")]
        public decimal TotalPrice { get; set; }

        [Display(Name = "توضیحات")]
        public string Description { get; set; }

        [Display(Name = "وزن")]
        public decimal Vazn { get; set; }



        /// <summary>
        /// An int, unlike the decimal quantities above, so it can only hold whole box counts.
        /// </summary>
        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }

        




    }
}
