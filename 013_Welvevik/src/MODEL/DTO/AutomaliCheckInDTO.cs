/*
 * Holds one check row as auto-properties, keeping bank and SahebCheck details as text next to
 * their int ids, with no check that the text and the ids agree.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class AutomaliCheckInDTO
    {
        public int RowId { get; set; }
        public int CheckId { get; set; }
        public int BankId { get; set; }
        public int BackNumber { get; set; }
        public DateTime SodoorDate { get; set; }
        public DateTime SarresidDate { get; set; }
        public string BankName { get; set; }
        public string BranchName { get; set; }
        public string BranchNumber { get; set; }
        public string AccountNumber { get; set; }
        public string CheckNumber { get; set; }
        public decimal Price { get; set; }
        public string Comment { get; set; }
        public string ShenasehSayyad { get; set; }

        public string SahebCheckName { get; set; }
        public string SahebCheckMobile { get; set; }
        public string SahebCheckNationCode { get; set; }
        /// <summary>
        /// SahebCheckType is an int and SahebCheckTypeString is separate text; setting the int to 2
        /// leaves the string null until it is assigned as well.
        /// </summary>
        public int SahebCheckType { get; set; }
        public string SahebCheckTypeString { get; set; }
    }
}
