using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class AutomaliFormDATA
    {
        public List<CheckDATA> theCheck { get; set; }
        public int CustomerId { get; set; }
        public SarfaslDATA theFromSarfasl { get; set; }
        public List<CheckDATA> theCheckKharji { get; set; }
        public SarfaslDATA theToSarfasl { get; set; }
        public IList<MultiCardInSanadDATA> TheMultiCardInSanad { get; set; }
        public int SanadType { get; set; }
        public BankAccountsDATA theToBankAccount { get; set; }
        public BankAccountsDATA theFromBankAccount { get; set; }
        public IList<int> CheckIdListForDelete { get; set; }
        public int SanadId { get; set; }
    }
}
