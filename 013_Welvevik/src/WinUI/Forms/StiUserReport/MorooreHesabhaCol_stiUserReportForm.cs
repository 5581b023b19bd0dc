using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class MorooreHesabhaCol_stiUserReportForm : MyBase_DataSetStiUserReportForm<MororeHesabHa_DataSet>
    {
        public MorooreHesabhaCol_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - چاپ تراز حسابهای کل", "جدول اطلاعات حسابها")
        {
        }
    }
}
