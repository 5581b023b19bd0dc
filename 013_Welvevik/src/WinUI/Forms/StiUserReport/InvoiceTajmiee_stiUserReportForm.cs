using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class InvoiceTajmiee_stiUserReportForm : MyBase_DataSetStiUserReportForm<InvoiceTajmiee_DataSet>
    {
        public InvoiceTajmiee_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - تجمیعی روزانه فاکتور", "جدول تجمیعی روزانه فاکتور")
        {
        }
    }
}
