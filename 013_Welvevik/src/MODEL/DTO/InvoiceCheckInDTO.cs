/*
 * Carries cheque fields as auto-implemented properties, so each get/set stores and returns its
 * value with no backing logic or checks.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class InvoiceCheckInDTO
    {
        public int RowId { get; set; }
        public int CheckId { get; set; }
        public int BankId { get; set; }
        /// <summary>
        /// BackNumber is an int, while CheckNumber, AccountNumber and BranchNumber are strings.
        /// </summary>
        public int BackNumber { get; set; }
        public DateTime SodoorDate { get; set; }
        public DateTime SarresidDate { get; set; }
        public String BankName { get; set; }
        public String BranchName { get; set; }
        public String BranchNumber { get; set; }

        public string AccountNumber { get; set; }

        public String CheckNumber { get; set; }

        public decimal Price { get; set; }

        public String Comment { get; set; }

        public string ShenasehSayyad { get; set; }

        public string SahebCheckName { get; set; }

        public string SahebCheckMobile { get; set; }

        public string SahebCheckNationCode { get; set; }

        /// <summary>
        /// SahebCheckType and SahebCheckTypeString are set separately, and nothing here derives one
        /// from the other.
        /// </summary>
        public int SahebCheckType { get; set; }

        public string SahebCheckTypeString { get; set; }
    }
}
