/*
 * Same shape as the main-group link, but pairs a cash-back setting with a sub group.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class CashBackProductSubGroupItemsDATA
    {

        public long CashBackProductSubGroupItemsId { get; set; }

        public int CashBackSettingId { get; set; }

        public int ProductSubGroupId { get; set; }

    }
}
