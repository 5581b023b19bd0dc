/*
 * Holds a check record keyed by CheckEditedDestId as auto-properties: the check's numbers, dates,
 * bank, branch and account details, amount, account, customer, sanad and Sarfasl ids,
 * DarjaryanDate and the SahebCheck fields. Unlike CheckDATA it has ids only, with no related
 * objects, no BankToBank flag and no timestamp, so every read is free of side effects and returns
 * the default (0, null or DateTime.MinValue) until set.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class CheckEditedDestDATA
    {
        public int CheckEditedDestId { get; set; }
        public int BackNumber { get; set; }
        public DateTime SodoorDate { get; set; }
        public DateTime SarresidDate { get; set; }
        public int BankId { get; set; }
        public string AccountNumber { get; set; }
        public string BranchName { get; set; }
        public string BranchNumber { get; set; }
        public string CheckNumber { get; set; }
        public decimal Price { get; set; }
        public string Comment { get; set; }
        public int AccountIdSource { get; set; }
        public int AccountIdDest { get; set; }
        public int CustomerSourceId { get; set; }
        public int CustomerDestId { get; set; }
        public int LandevanSanadId { get; set; }
        public int PardakhtSanadId { get; set; }
        public int SarfaslSourceId { get; set; }
        public int SarfaslDestId { get; set; }
        public DateTime DarjaryanDate { get; set; }
        public string ShenasehSayyad { get; set; }
        public string SahebCheckName { get; set; }
        public string SahebCheckMobile { get; set; }
        public string SahebCheckNationCode { get; set; }
        public int SahebCheckType { get; set; }
    }
}
