using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class SanadByHesabJozWithEdgham_DataSet_stiUserReportForm : MyBase_DataSetStiUserReportForm<sanadByHesabJozWithEdgham_DataSet>
    {
        public SanadByHesabJozWithEdgham_DataSet_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - سند ادغام شده بصورت حسابهای جزء", "جدول اسناد ادغام شده بصورت حسابهای جزء")
        {
        }
    }
}
