using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.StiUserReport;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// The screen for previewing or printing the ledger of any account (general, subsidiary or
    /// detail): the cash-desk ledger's screen over every account, its print
    /// settings and user layouts kept under "ColMoienTafzili".
    /// </summary>
    public class ColMoienTafzili_PreviewReport : MoienOfSandogh_PreviewReport
    {
        public ColMoienTafzili_PreviewReport()
        {
            Text = "دفتر کل/معین/تفضیلی";
        }

        public ColMoienTafzili_PreviewReport(SarfaslDATA mySarfasl) : base(mySarfasl)
        {
            Text = "دفتر کل/معین/تفضیلی";
        }

        protected override string ReportKey => "ColMoienTafzili";

        // Every account is offered, at general, subsidiary or detail level.
        protected override string SarfaslFilter => " ";

        protected override Form NewAdvancedForm() => new ColMoienTafziliShowKolInRow_stiUserReportForm(ReportKey);
    }
}
