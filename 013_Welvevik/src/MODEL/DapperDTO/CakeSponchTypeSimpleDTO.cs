/*
 * Holds an id, CakeSponchTypeName and PriceAddedValue. The added value is only stored here, never
 * summed into a total.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class CakeSponchTypeSimpleDTO
    {
        [Display(Name = "شماره ثابت")]
        public int CakeSponchTypeId { get; set; }
        [Display(Name = "نوع اسپونچ")]
        public string CakeSponchTypeName { get; set; }
        [Display(Name = "مبلغ اضافه")]
        public decimal PriceAddedValue { get; set; }
    }

}
