/*
 * Holds one row of product data for an anbar: unlabeled ids, labelled names, codes and unit, and
 * an Exist quantity. Exist is decimal and defaults to 0, so a row whose quantity was never set
 * cannot be told apart from one that holds zero.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ProductsNotExistInSelectedAnbargardaniRowsDTO
    {

        public int AnbarId { get; set;}
        public int ProductId { get; set;}
        [Display(Name="نام انبار")]
        public string AnbarName { get; set;}
        [Display(Name="نام گروه اصلی")]
        public string ProductMainGroupName { get; set;}
        [Display(Name="نام گروه فرعی")]
        public string ProductSubGroupName { get; set;}
        [Display(Name="کد کالا")]
        public string ProductCode { get; set;}
        [Display(Name="کد فنی کالا")]
        public string ProductFanniCode { get; set;}
        [Display(Name="نام کالا")]
        public string ProductName { get; set;}
        [Display(Name="نام واحد سنجش")]
        public string UOMName { get; set;}
        [Display(Name="موجودی")]
        public decimal Exist { get; set;}
    }
}
