/*
 * Holds one CakeKhamehType with an id, a name and a decimal PriceAddedValue. Nothing here applies
 * the amount to any price.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class CakeKhamehTypeSimpleDTO
    {
        [Display(Name = "شماره ثابت")]
        public int CakeKhamehTypeId { get; set; }
        [Display(Name = "نوع خامه")]
        public string CakeKhamehTypeName { get; set; }
        [Display(Name = "مبلغ اضافه")]
        public decimal PriceAddedValue { get; set; }
    }

}
