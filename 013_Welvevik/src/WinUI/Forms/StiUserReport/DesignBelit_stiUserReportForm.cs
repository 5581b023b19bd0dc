using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Designs the entry-ticket layout the restaurant's Android page names ("Belit"), over the
    /// kitchen's invoice data, as the table-number slip is.
    /// </summary>
    public class DesignBelit_stiUserReportForm : MyBase_DataSetStiUserReportForm<Kitchen_DataSet>
    {
        public DesignBelit_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - چاپ بلیط", "جدول اطلاعات آشپزخانه")
        {
        }
    }
}
