using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class InvoiceY_stiUserReportForm : MyBase_DataSetStiUserReportForm<InvoiceY_DataSet>
    {
        public InvoiceY_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - فاکتور برگشت از فروش", "جداول فاکتور برگشت از فروش")
        {
        }
    }
}
