using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary> the user's own designs of the automatic voucher's receipt (AutoMaliForm's advanced print) </summary>
    public class AutoMaliResid_stiUserReportForm : MyBase_DataSetStiUserReportForm<AutoMaliResid_DataSet>
    {
        public AutoMaliResid_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - رسید سند اتوماتیک", "اطلاعات رسید")
        {
        }
    }
}
