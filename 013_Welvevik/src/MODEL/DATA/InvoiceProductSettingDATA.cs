namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// The values shown on the product rows page of the invoice settings (InvoiceProductSetting_UserControl), as read from and written to the settings.
    /// </summary>
    public class InvoiceProductSettingDATA
    {
        public bool AnbarInvoiceShow { get; set; }
        public string AvarezForoshSarfaslCode { get; set; }
        public string AvarezKharidSarfaslCode { get; set; }
        public int DefaultCustomerIdForTahator { get; set; }
        public bool DiscountPercentInvoice { get; set; }
        public bool DontShowDescriptionCol { get; set; }
        public bool Entered { get; set; }
        public string EshantionText { get; set; }
        public string FewInvoiceText { get; set; }
        public bool ForiDiscountPercentShow { get; set; }
        public int InsEditInvoiceAfterTahator { get; set; }
        public bool IsDefaultCutomerForTahator { get; set; }
        public string MaliatForoshSarfaslCode { get; set; }
        public string MaliatKharidSarfaslCode { get; set; }
        public decimal MaxFewInvoice { get; set; }
        public bool MaxFewInvoiceCheck { get; set; }
        public decimal MaxPriceInvoice { get; set; }
        public bool MaxPriceInvoiceCheck { get; set; }
        public int MenuProductWitdh { get; set; }
        public bool OtherSalePrice { get; set; }
        public bool PercentFromKharid { get; set; }
        public bool PhiForoshInKharidInvoice { get; set; }
        public bool RenameFewInvoice { get; set; }
        public bool ShowAvarezInvoice { get; set; }
        public bool ShowEnghezaKharidInvoice { get; set; }
        public bool ShowMainGroupInvoice { get; set; }
        public bool ShowMaliatAvarezInFori { get; set; }
        public bool ShowMaliatInvoice { get; set; }
        public bool ShowSubGroupInvoice { get; set; }
        public bool ShowUOMAfterProductOk { get; set; }
        public bool ShowUOMInvoice { get; set; }
        public bool ShowVaznInInvoice { get; set; }
        public bool UsePhiKharid { get; set; }
    }
}
