/*
 * Describes a product line with ids, names, an int count, a UOM name and a RowId. Five properties
 * carry Display attributes whose Name is the label that DataAnnotations-aware UI shows in place of
 * the property name.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class ProductEshantionItemsDTO
    {
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        [Display(Name = "نام انبار")]
        public string AnbarName { get; set; }
        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }
        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }
        [Display(Name = "تعداد")]
        public int Few { get; set; }
        [Display(Name = "نام واحد")]
        public string UOMName { get; set; }
        public int RowId { get; set; }

    }
}
