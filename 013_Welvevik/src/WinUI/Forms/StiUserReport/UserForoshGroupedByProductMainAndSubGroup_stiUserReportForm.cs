using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class UserForoshGroupedByProductMainAndSubGroup_stiUserReportForm : MyBase_DataSetStiUserReportForm<UserForoshGroupedByProductMainAndSubGroup_DataSet>
    {
        public UserForoshGroupedByProductMainAndSubGroup_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - فروش گروه بندی شده بر اساس گروه اصلی و فرعی", "جدول اطلاعات گروه بندی شده  بر اساس گروه اصلی و فرعی")
        {
        }
    }
}
