namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// The values shown on the product menu page of the invoice settings (InvoiceMenu_Product_UserControl), as read from and written to the settings.
    /// </summary>
    public class InvoiceMenuProductDATA
    {
        public int ButtonWitdhInRestMenu { get; set; }
        public bool Entered { get; set; }
        public int FewColInRestMenu { get; set; }
        public int FewProductInRestTab { get; set; }
        public int FontColorInRestMenu { get; set; }
        public string FontNameCategory { get; set; }
        public string FontNameInRestMenu { get; set; }
        public string FontNameSarbarg { get; set; }
        public int FontSizeCategory { get; set; }
        public int FontSizeInRestMenu { get; set; }
        public int FontSizeSarbarg { get; set; }
        public string FontStyleCategory { get; set; }
        public string FontStyleInRestMenu { get; set; }
        public string FontStyleSarbarg { get; set; }
        public int HeightButtonInRestMenu { get; set; }
        public int SarbargPictureHeight { get; set; }
        public int SarbargPictureWidth { get; set; }
        public bool SarbargWithoutCaption { get; set; }
        public bool UseMenuInRestInvoice { get; set; }
    }
}
