using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class BankAccountsDATA
    {
        public string AsnadPardakhtaniColCode { get; set; }
        public string AsnadPardakhtaniMoienCode { get; set; }
        public string AsnadPardakhtaniTafziliCode { get; set; }
        public int BankId { get; set; }
        public int AccountId { get; set; }
        public string BranchName { get; set; }
        public string BranchNumber { get; set; }
        public string AccountNumber { get; set; }
        public string Jari_Hasaneh { get; set; }
        public string CartNumber { get; set; }
        public string SahebHesab { get; set; }
        public string Shaba { get; set; }
        public bool HasShaba { get; set; }
        public string Col_Code { get; set; }
        public string Moien_Code { get; set; }
        public string Tafzili_Code { get; set; }
        public string DarJaryanVosoolColCode { get; set; }
        public string DarJaryanVosoolMoienCode { get; set; }
        public string DarJaryanVosoolTafziliCode { get; set; }
    }
}
