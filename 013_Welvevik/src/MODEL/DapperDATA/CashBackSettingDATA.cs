/*
 * Holds a branch's cash-back setting: an int id of the same type as the CashBackSettingId in the
 * link rows, a flag, an on/off switch and a byte-array stamp.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class CashBackSettingDATA
    {

        public int CashBackSettingId { get; set; }

        public string BranchSerial { get; set; }

        public int CashBackProductSettingFlag { get; set; }

        public bool ActiveCashBack { get; set; }

        public byte[] MyTimeStamp { get; set; }

    }
}
