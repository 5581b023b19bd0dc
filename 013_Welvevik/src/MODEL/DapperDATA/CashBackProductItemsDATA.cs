/*
 * Links a product to a cash-back setting by their int ids, under a long row id of its own.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class CashBackProductItemsDATA
    {
        public long CashBackProductItemsId { get; set; }

        public int CashBackSettingId { get; set; }

        public int ProductId { get; set; }

    }
}
