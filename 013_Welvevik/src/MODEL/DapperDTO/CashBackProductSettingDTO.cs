/*
 * Links one cash-back setting to a single product for a branch. It carries the product code and
 * name beside the long setting ids and the int ProductId.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class CashBackProductSettingDTO
    {
        public long CashBackProductItemsId { get; set; }
        public long CashBackSettingId { get; set; }
        [Display(Name = "شماره سریال شعبه")]
        public string BranchSerial { get; set; }
        public int ProductId { get; set; }
        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }
        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }
    }

}
