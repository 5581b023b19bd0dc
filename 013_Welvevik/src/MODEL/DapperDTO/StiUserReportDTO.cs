/*
 * Pairs a string ReportKey with a captioned ReportName; the key itself has no caption.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class StiUserReportDTO
    {
        public string ReportKey { get; set; }
        [Display(Name = "نام گزارش")]
        public string ReportName { get; set; }
    }

}
