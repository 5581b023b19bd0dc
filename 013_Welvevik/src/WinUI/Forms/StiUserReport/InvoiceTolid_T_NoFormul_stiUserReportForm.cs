using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class InvoiceTolid_T_NoFormul_stiUserReportForm : MyBase_DataSetStiUserReportForm<InvoiceTolid_T_NoFormul_DataSet>
    {
        public InvoiceTolid_T_NoFormul_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - فاکتور تولید بدون فرمول", "جداول فاکتور تولید بدون فرمول")
        {
        }
    }
}
