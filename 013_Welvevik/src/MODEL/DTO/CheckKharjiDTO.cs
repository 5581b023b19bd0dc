using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DTO
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class CheckKharjiDTO
    {
        public int KharjSanadId { get; set; }
        public int SarfaslDestId { get; set; }
        public int CheckId { get; set; }
        public DateTime KharjiDate { get; set; }
        public int CustomerDestId { get; set; }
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
        public int LandevanSanadId { get; set; }
        public int PardakhtSanadId { get; set; }
        public int SarfaslSourceId { get; set; }
        public DateTime DarjaryanDate { get; set; }
        public string ShenasehSayyad { get; set; }
        public string SahebCheckName { get; set; }
        public string SahebCheckMobile { get; set; }
        public string SahebCheckNationCode { get; set; }
        public int SahebCheckType { get; set; }
    }
}
