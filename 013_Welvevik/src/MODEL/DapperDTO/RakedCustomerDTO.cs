/*
 * Customer row with contact details, a decimal balance, Tashkhis text, and VasetehId together with
 * VasetehName and RegionName. CustomerId and VasetehId are unlabeled ints, and every other
 * property carries a Display label.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class RakedCustomerDTO
    {
      

        public int CustomerId{ get; set; }
        public int VasetehId { get; set; }

        [Display(Name="کد")]
        public string CustomerCode { get; set; }

        [Display(Name="نام و نام خانوادگی")]
        public string FullName { get; set; }

        [Display(Name="تلفن")]
        public string OfficeTel { get; set; }

        [Display(Name="فکس")]
        public string FaxNo { get; set; }

        [Display(Name="موبایل")]
        public string OfficeMobile { get; set; }

        [Display(Name="آدرس")]
        public string Address { get; set; }

        /// <summary>
        /// CustomerMandeh is decimal and reads 0 until set, and its sign is not constrained here.
        /// </summary>
        [Display(Name="مانده حساب")]
        public decimal CustomerMandeh { get; set; }

        [Display(Name="تشخیص")]
        public string Tashkhis { get; set; }

        [Display(Name="نام واسطه")]
        public string VasetehName { get; set; }

        [Display(Name="نام منطقه")]
        public string RegionName { get; set; }
    }
}
