/*
 * Holds one cash-back event for a branch with its caption, base amount, calculation method,
 * product scope and status, all kept exactly as given.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class CashBackEventDTO
    {
        [Display(Name = "شماره ثابت رویداد")]
        public int CashBackEventId { get; set; }
        [Display(Name = "شماره سریال شعبه")]
        public string BranchSerial { get; set; }
        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }
        [Display(Name = "عنوان رویداد")]
        public string CashBackEventCaption { get; set; }
        /// <summary>
        /// BaseValue is only stored here. BaseValueType and Status are strings, and nothing in this
        /// class interprets them.
        /// </summary>
        [Display(Name = "مبلغ")]
        public decimal BaseValue { get; set; }
        [Display(Name = "نحوه محاسبه مبلغ")]
        public string BaseValueType { get; set; }
        [Display(Name = "محدوده کالا")]
        public string CashBackProductSettingCaption { get; set; }
        [Display(Name = "وضعیت")]
        public string Status { get; set; }
    }

}
