namespace Welvevik.MODEL.Enums
{
    /// <summary>
    /// Written from its callers: the voucher types SanadDA.Update(SanadDATA, AutomaliFormDATA, out int)
    /// switches on. The numbers are the ones the voucher forms store in Sanad.SanadType (the radio index
    /// plus one); each case does with the cheques what SanadDA's Insert does for the same number
    /// (1 and 3 issue from a bank account, 4 and 5 receive from / pay to a customer, 7 and 9 pay to a
    /// ledger account, 8 and 11 receive from one). Eslah saves no cheques.
    /// </summary>
    public enum SanadType
    {
        BankToMoshtary = 1,
        BankToBankCharge = 3,
        LandevanFromCustomer = 4,
        PardakhtToCustomer = 5,
        PardakhtToManfa = 7,
        LandevanFromManfa = 8,
        PardakhtToBim = 9,
        LandevanFromBim = 11,
        Eslah = 12
    }
}
