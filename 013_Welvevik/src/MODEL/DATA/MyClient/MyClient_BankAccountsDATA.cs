using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.MyClient
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MyClient_BankAccountsDATA
    {
        public int AccountId { get; set; }
        public int BankId { get; set; }
        public int CustomerId { get; set; }
        public string BranchName { get; set; }
        public string BranchNumber { get; set; }
        public string AccountNumber { get; set; }
        public string Col_Code { get; set; }
        public string Moien_Code { get; set; }
        public string Tafzili_Code { get; set; }
        public string Jari_Hasaneh { get; set; }
        public string Description { get; set; }
        public string Pos_Connected { get; set; }
        public string PosSerial { get; set; }
        public int HazinehId { get; set; }
        public decimal Cost { get; set; }
        public decimal MaxCost { get; set; }
        public bool IsActive { get; set; }
        public string CartNumber { get; set; }
        public string SahebHesab { get; set; }
        public string Shaba { get; set; }
        public bool HasShaba { get; set; }
    }
}
