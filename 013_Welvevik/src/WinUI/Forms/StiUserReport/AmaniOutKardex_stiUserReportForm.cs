using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class AmaniOutKardex_stiUserReportForm : MyBase_DataSetStiUserReportForm<AmaniOutKardex_DataSet>
    {
        public AmaniOutKardex_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - گزارش کاردکس امانی پرداختی", "جدول کاردکس امانی پرداختی")
        {
        }
    }
}
