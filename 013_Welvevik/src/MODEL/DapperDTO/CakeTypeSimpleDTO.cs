/*
 * Holds an id, CakeTypeName and a decimal PriceAddedValue, the same three-field shape as the other
 * cake option types.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class CakeTypeSimpleDTO
    {
        [Display(Name = "شماره ثابت")]
        public int CakeTypeId { get; set; }
        [Display(Name = "نوع کیک")]
        public string CakeTypeName { get; set; }
        [Display(Name = "مبلغ اضافه")]
        public decimal PriceAddedValue { get; set; }
    }

}
