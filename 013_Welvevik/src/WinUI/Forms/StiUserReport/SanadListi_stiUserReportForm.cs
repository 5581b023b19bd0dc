using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class SanadListi_stiUserReportForm : MyBase_DataSetStiUserReportForm<SanadListi_DataSet>
    {
        public SanadListi_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - سند بصورت لیستی", "اطلاعات لیستی سند")
        {
        }
    }
}
