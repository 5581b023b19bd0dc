using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class BranchSefaresh_stiUserReportForm : MyBase_DataSetStiUserReportForm<BranchSefaresh_DataSet>
    {
        public BranchSefaresh_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - سفارش شعبه", "جدول اطلاعات سفارش")
        {
        }
    }
}
