namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// The values shown on the financial page of the invoice settings (InvoiceMali_UserControl), as read from and written to the settings.
    /// </summary>
    public class InvoiceMaliUSControlDATA
    {
        public int AfterForoshOk { get; set; }
        public int AfterKharidOk { get; set; }
        public int DaramadIdForGerdShodeh { get; set; }
        public bool Entered { get; set; }
        public int HazinehIdForGerdShodeh { get; set; }
        public int HazinehPeikType { get; set; }
        public decimal HazinehPiek { get; set; }
        public bool MoreVaseteh { get; set; }
        public int PhiTypeInKharid { get; set; }
        public bool PriceForVaseteh { get; set; }
        public int VasetehHazinehSarfaslId { get; set; }
    }
}
