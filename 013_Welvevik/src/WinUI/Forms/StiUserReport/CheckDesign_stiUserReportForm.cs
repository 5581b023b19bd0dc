using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class CheckDesign_stiUserReportForm : MyBase_DataSetStiUserReportForm<PrintCheck_DataSet>
    {
        public CheckDesign_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - چاپ چک", "جدول اطلاعات چک")
        {
        }
    }
}
