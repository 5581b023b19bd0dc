namespace Welvevik.MODEL
{
    /// <summary>
    /// Written from its callers: the names of the automatic voucher types the voucher form (AutoMaliForm)
    /// switches on. Its SanadType is an int, the radio index plus one, stored in Sanad.SanadType; the
    /// order is the form's (permission flags BankToBank, SandoghToBank, BankToSandogh, GetFromCustomer,
    /// PayToCustomer, HavaleCustomer, PayTo, GetFrom, Bardasht, KarmozdBank, Sarmayehgozari, ErsalHavaleh).
    /// </summary>
    public static class AutoMaliNameSanadType
    {
        public const int Eenteghal_Bank_Be_Bank = 1;
        public const int Eenteghal_Sandogh_Be_Bank = 2;
        public const int Eenteghal_Bank_Be_Sandogh = 3;
        public const int Landevani = 4;
        public const int Pardakhti = 5;
        public const int Havaleh = 6;
        public const int Pardakht_Betabe_Hazinehaye_Jari = 7;
        public const int Landevan_Betabe_Sayer_Daramadha = 8;
        public const int Bardasht_Tavasote = 9;
        public const int Pardakht_Ba_Bank_Betabe = 10;
        public const int Sarmayeh_Gozari = 11;
        public const int Hawaleh_Be_Mahal_Moshakhas = 12;
    }
}
