/*
 * Links a main product group to a cash-back setting by int ids, under a long row id of its own.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class CashBackProductMainGroupItemsDATA
    {

        public long CashBackProductMainGroupItemsId { get; set; }

        public int CashBackSettingId { get; set; }

        public int ProductMainGroupId { get; set; }

    }
}
