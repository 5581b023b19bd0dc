/*
 * Holds one line of a branch record as flat values: numeric ids for the parent record, the line,
 * the store and the product, then display text, quantities and money amounts. Every member is an
 * auto-property with no logic, so all values arrive exactly as the filling code supplies them,
 * totals included. Each Display attribute only attaches a Persian label for consumers that read
 * DataAnnotations metadata; it does no validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchSefareshDownDapperDTO
    {
        /// <summary>
        /// The four ids carry no Display label, unlike the text and amount members after them.
        /// </summary>
        public int BranchSefareshId { get; set; }

        public int BranchSefareshItemId { get; set; }

        public int AnbarId { get; set; }

        public int ProductId { get; set; }

        [Display(Name = "نام انبار")]
        public string AnbarName { get; set; }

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
        /// Exist, RealExist and RealExistInBranch are three independent decimals, and none is
        /// derived from another here.
        /// </summary>
        [Display(Name = "موجودی فعلی")]
        public decimal Exist { get; set; }

        [Display(Name = "موجودی با احتساب فروش فوری")]
        public decimal RealExist { get; set; }

        [Display(Name = "تعداد")]
        public decimal Few { get; set; }

        [Display(Name = "نام واحد")]
        public string UOMName { get; set; }

        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }

        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }

        [Display(Name = "واحد معادل")]
        public string UnitMoadel { get; set; }

        [Display(Name = "قیمت")]
        public decimal Price { get; set; }

        /// <summary>
        /// SubTotalPrice, DiscountValue, Maliat, Avarez and TotalPrice are stored as given, and
        /// nothing here checks that they add up.
        /// </summary>
        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice { get; set; }

        [Display(Name = "درصد تخفیف")]
        public decimal DiscountPercent { get; set; }

        [Display(Name = "مبلغ تخفیف")]
        public decimal DiscountValue { get; set; }

        [Display(Name = "مالیات")]
        public decimal Maliat { get; set; }

        [Display(Name = "عوارض")]
        public decimal Avarez { get; set; }

        [Display(Name = "جمع خالص")]
        public decimal TotalPrice { get; set; }

        [Display(Name = "توضیحات")]
        public string Description { get; set; }

        [Display(Name = "موجودی با احتساب فروش فوری در شعبه")]
        public decimal RealExistInBranch { get; set; }

        [Display(Name = "وزن")]
        public decimal Vazn { get; set; }

        /// <summary>
        /// FewBox is an int while Few is a decimal, so box counts are whole numbers and quantities
        /// may be fractional.
        /// </summary>
        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }

    }
}
