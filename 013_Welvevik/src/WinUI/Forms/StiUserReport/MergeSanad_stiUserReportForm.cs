using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class MergeSanad_stiUserReportForm : MyBase_DataSetStiUserReportForm<MergeSanad_DataSet>
    {
        public MergeSanad_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - اسناد ادغامی", "جدول اسناد ادغامی")
        {
        }
    }
}
