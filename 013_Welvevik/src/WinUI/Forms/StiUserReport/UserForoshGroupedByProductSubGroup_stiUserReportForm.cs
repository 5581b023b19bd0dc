using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class UserForoshGroupedByProductSubGroup_stiUserReportForm : MyBase_DataSetStiUserReportForm<UserForoshGroupedByProductSubGroupId_DataSet>
    {
        public UserForoshGroupedByProductSubGroup_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - فروش گروه بندی شده بر اساس گروه فرعی", "جدول اطلاعات گروه بندی شده  بر اساس گروه فرعی")
        {
        }
    }
}
