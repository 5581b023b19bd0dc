/*
 * Links one cash-back setting to one product sub-group for a branch. It has the same shape as the
 * main-group and product settings, with the group code and name.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class CashBackProductSubGroupSettingDTO
    {
        public long CashBackProductSubGroupItemsId { get; set; }
        public long CashBackSettingId { get; set; }
        [Display(Name = "شماره سریال شعبه")]
        public string BranchSerial { get; set; }
        public int ProductSubGroupId { get; set; }
        [Display(Name = "کد گروه فرعی")]
        public string ProductSubGroupCode { get; set; }
        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }
    }

}
