using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class InvoiceP_stiUserReportForm : MyBase_DataSetStiUserReportForm<InvoiceP_DataSet>
    {
        public InvoiceP_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - پیش فاکتور", "جداول پیش فاکتور")
        {
        }
    }
}
