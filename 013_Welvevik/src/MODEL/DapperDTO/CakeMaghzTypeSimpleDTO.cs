/*
 * Has the same shape as the other cake option types: an id, CakeMaghzTypeName and a decimal
 * PriceAddedValue that reads 0 when unset.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class CakeMaghzTypeSimpleDTO
    {
        [Display(Name = "شماره ثابت")]
        public int CakeMaghzTypeId { get; set; }
        [Display(Name = "نوع مغز / میوه")]
        public string CakeMaghzTypeName { get; set; }
        [Display(Name = "مبلغ اضافه")]
        public decimal PriceAddedValue { get; set; }
    }

}
