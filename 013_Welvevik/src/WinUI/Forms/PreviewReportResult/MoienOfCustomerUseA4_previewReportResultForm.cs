namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    /// <summary>
    /// The party's ledger list that MoienOfCustomer_PreviewReport opens when the report is asked
    /// with its goods: the same lines and balances as the party's ledger list.
    /// </summary>
    public class MoienOfCustomerUseA4_previewReportResultForm : MoienOfCustomer_previewReportResultForm
    {
        public MoienOfCustomerUseA4_previewReportResultForm(bool SharhBaTozihat, bool ProgramSharh, bool InvoiceDescription, bool ShowSanadId,
            bool WithProduct, bool UseA4, bool WithInvoiceItemDescription, bool ShowUOMName, bool ShowListCheck, bool KholaseCheck,
            bool ShowProductList, bool ShowProductCode, int CustomerId, bool Vaseteh, int VasetehId, bool ManghoolZero,
            bool NoShowBedBes, bool GroupByCustomer, int ReportType, string UpDate, string Mabayn1, string Mabayn2,
            string SanadNumber1, string SanadNumber2)
            : base(SharhBaTozihat, ProgramSharh, InvoiceDescription, ShowSanadId, WithProduct, UseA4, WithInvoiceItemDescription,
                  ShowUOMName, ShowListCheck, KholaseCheck, ShowProductList, ShowProductCode, CustomerId, Vaseteh, VasetehId,
                  ManghoolZero, NoShowBedBes, GroupByCustomer, ReportType, UpDate, Mabayn1, Mabayn2, SanadNumber1, SanadNumber2)
        {
        }
    }
}
