using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers (the voucher form AutoMaliForm, the ledger screens that open it, SanadDA):
    /// the members they read and set. The lists start empty, as the callers add to them straight away.
    /// </summary>
    public class AutomaliFormDATA
    {
        public List<CheckDATA> theCheck { get; set; } = new List<CheckDATA>();
        public int CustomerId { get; set; }
        public SarfaslDATA theFromSarfasl { get; set; }
        public List<CheckDATA> theCheckKharji { get; set; } = new List<CheckDATA>();
        public SarfaslDATA theToSarfasl { get; set; }
        public IList<MultiCardInSanadDATA> TheMultiCardInSanad { get; set; } = new List<MultiCardInSanadDATA>();
        public int SanadType { get; set; }
        public BankAccountsDATA theToBankAccount { get; set; }
        public BankAccountsDATA theFromBankAccount { get; set; }
        public IList<int> CheckIdListForDelete { get; set; } = new List<int>();
        public int SanadId { get; set; }
        public DateTime SanadDate { get; set; }
        public string Comment { get; set; }
        public int VasetehId { get; set; }
        public CustomerData theCustomer { get; set; }
        public int CaschId { get; set; }
        public SarfaslDATA theCasch { get; set; }
        public int FromBankAccountId { get; set; }
        public int ToBankAccountId { get; set; }
        public int BankAccountPosId { get; set; }
        public BankAccountsDATA TheBankAccountPos { get; set; }
        public int MHazinehId { get; set; }
        public int SarfaslIdForBon { get; set; }
        public SarfaslDATA TheSarfaslForBon { get; set; }
        /// <summary> the amounts of the voucher by how they were paid </summary>
        public decimal TotalPrice { get; set; }
        public decimal MNaghd { get; set; }
        public decimal MCart { get; set; }
        public decimal MCheck { get; set; }
        public decimal CheckKharji { get; set; }
        public decimal MDiscount { get; set; }
        public decimal Bon { get; set; }
        /// <summary> the print choices of the form </summary>
        public bool PhiOrCheckNumber { get; set; }
        public bool Printed { get; set; }
        public bool PrintPreview { get; set; }
    }
}
