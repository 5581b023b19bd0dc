using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class DaftarcheGhest_stiUserReportForm : MyBase_DataSetStiUserReportForm<DaftarGhest_DataSet>
    {
        public DaftarcheGhest_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - دفترچه قسط", "اطلاعات دفترچه قسط")
        {
        }
    }
}
