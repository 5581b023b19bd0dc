namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// The values shown on the restaurant menu (PPC) settings page (PPCUserControl), as read from and written to the settings.
    /// </summary>
    public class PPCMenuProductDATA
    {
        public bool DoPrintOfCustomerPaper { get; set; }
        public string EndCommentPrintKamari1 { get; set; }
        public string EndCommentPrintKamari2 { get; set; }
        public bool Entered { get; set; }
        public int FewPrintOfCustomerPaper { get; set; }
        public int KhadamatIdOfBelit { get; set; }
        public int KitchenIdOfCustomerPaper { get; set; }
        public bool MustEnterDeskNumber { get; set; }
        public int PPCDefaultCustomer { get; set; }
        public bool RepeatedDeskNumber { get; set; }
        public bool SabtForiByPcUser { get; set; }
    }
}
