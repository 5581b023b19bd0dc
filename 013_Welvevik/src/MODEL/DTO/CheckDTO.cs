/*
 * Carries one check's summary as auto-properties. The dates are non-nullable DateTime values, and
 * Price is decimal.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class CheckDTO
    {
        public int CheckId { get; set; }

        public int BackNumber { get; set; }

        public DateTime SodoorDate { get; set; }

        public string CustomerName { get; set; }

        public int BankId { get; set; }

        public string BankName { get; set; }


        public string BranchName { get; set; }

        /// <summary>
        /// CheckNumber and AccountNumber are strings, so leading zeros are kept exactly as
        /// assigned.
        /// </summary>
        public string CheckNumber { get; set; }

        public string AccountNumber { get; set; }

        public DateTime SarresidDate { get; set; }

        public decimal Price { get; set; }

        public string ShenasehSayyad { get; set; }

    }
}
