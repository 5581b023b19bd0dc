/*
 * Holds one cash-back event row: branch serial, index, a decimal base value with an int type code,
 * a product-setting flag, an active switch and a byte-array stamp that is null until assigned.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class CashBackEventDATA
    {

        public int CashBackEventId { get; set; }

        public string BranchSerial { get; set; }

        public int CashBackEventIndex { get; set; }

        public decimal BaseValue { get; set; }

        public int BaseValueType { get; set; }

        public int CashBackProductSettingFlag { get; set; }

        public bool IsActive { get; set; }

        public byte[] MyTimeStamp { get; set; }

    }
}
