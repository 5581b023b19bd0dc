/*
 * Summarises one product's movement for a customer: sold and returned counts, discount, a masrafi
 * figure, unit price, total price and a repetition count. Every amount is a decimal and nothing is
 * computed inside the class.
 */
using System.ComponentModel.DataAnnotations;
namespace Welvevik.MODEL.DapperDTO
{
    public class GardeshAnbarOfCustomerDTO
    {

        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get; set; }
        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }



        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }



        /// <summary>
        /// TotalSumFewF and TotalSumFewY are separate totals. Any net figure must be formed by the
        /// consumer.
        /// </summary>
        [Display(Name = "تعداد فروش")]
        public decimal TotalSumFewF { get; set; }



        [Display(Name = "تعداد برگشتی")]
        public decimal TotalSumFewY { get; set; }



        [Display(Name = "تخفیف")]
        public decimal DiscountValue { get; set; }



        [Display(Name = "مصرفی")]
        public decimal Masrafi { get; set; }



        [Display(Name = "قیمت واحد")]
        public decimal Price { get; set; }



        [Display(Name = "مبلغ کل")]
        public decimal TotalPrice { get; set; }



        /// <summary>
        /// FewRow is an int count of rows, unlike the decimal quantity fields above.
        /// </summary>
        [Display(Name = "تعداد تکرار")]
        public int FewRow { get; set; }


    }
}
