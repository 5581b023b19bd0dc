/*
 * Links one cash-back setting to one product main group for a branch, carrying the group code and
 * name beside the ids.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class CashBackProductMainGroupSettingDTO
    {
        /// <summary>
        /// Both row ids are long, while ProductMainGroupId is an int.
        /// </summary>
        public long CashBackProductMainGroupItemsId { get; set; }
        public long CashBackSettingId { get; set; }
        [Display(Name = "شماره سریال شعبه")]
        public string BranchSerial { get; set; }
        public int ProductMainGroupId { get; set; }
        [Display(Name = "کد گروه اصلی")]
        public string ProductMainGroupCode { get; set; }
        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }
    }

}
