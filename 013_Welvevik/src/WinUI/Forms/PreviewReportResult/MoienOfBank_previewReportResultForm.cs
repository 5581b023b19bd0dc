namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    /// <summary>
    /// The ledger of one bank account as a list: the same lines, carried-over balance and running
    /// balance as the cash-desk ledger's list, for the account's col/moien/tafzili codes.
    /// </summary>
    public class MoienOfBank_previewReportResultForm : MoienOfSandogh_previewReportResultForm
    {
        public MoienOfBank_previewReportResultForm(string AccountName, string ColCode, string MoienCode, string TafziliCode,
            bool SharhBaTozihat, bool ProgramSharh, bool ShowSanadId, bool ManghoolZero, bool NoShowBedBes,
            int ReportType, string UpDate, string Mabayn1, string Mabayn2, string SanadNumber1, string SanadNumber2, int MHazinehId)
            : base(AccountName, ColCode, MoienCode, TafziliCode, SharhBaTozihat, ProgramSharh, ShowSanadId, ManghoolZero, NoShowBedBes,
                  ReportType, UpDate, Mabayn1, Mabayn2, SanadNumber1, SanadNumber2, MHazinehId)
        {
            this.Text = "گزارش معین بانک - " + AccountName;
        }
    }
}
