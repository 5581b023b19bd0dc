/*
 * Holds an id, an ItemName, a HasFormul flag, a FixedValue, a FormulValue string and a
 * ResultValue; nothing here evaluates FormulValue or fills ResultValue.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class SalaryItemsInSalaryDetailesDATA
    {
        public int SalaryItemsId { get; set; }

        [Display(Name = "نام عامل")]
        public string ItemName { get; set; }

        public bool HasFormul { get; set; }

        public decimal FixedValue { get; set; }

        public string FormulValue { get; set; }

        [Display(Name = "مبلغ")]
        public decimal ResultValue { get; set; }
    }
}
