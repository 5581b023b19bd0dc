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
        public bool Jari_Hasaneh { get; set; }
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
        public string DarJaryanVosoolCode { get; set; }
        public string AsnadPardakhtaniCode { get; set; }
        public int CustomerId { get; set; }
        public string Descrition { get; set; }
        public bool Pos_Connected { get; set; }
        public string PosSerial { get; set; }
        public int HazinehId { get; set; }
        public decimal Cost { get; set; }
        public decimal MaxCost { get; set; }
        public bool IsActive { get; set; }
        public BankAccount_PosDATA TheBankAccount_Pos { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public BanksDATA theBank { get; set; } = new BanksDATA();
        public CustomerData theCustomer { get; set; }
        public SarfaslDATA TheHazineh { get; set; }
    }
}
