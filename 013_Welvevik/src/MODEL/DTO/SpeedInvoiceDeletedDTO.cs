/*
 * Describes one deleted SpeedInvoice: its own Int64 key, the SpeedInvoiceId, header fields, start
 * and deletion date-time pairs, totals, payment amounts and two user names. All properties pass
 * straight through to private fields with no logic, so nothing ties the totals together or checks
 * the dates.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class SpeedInvoiceDeletedDTO
    {
        /// <summary>
        /// Declared Int64 but exposed as long; in C# these are the same type, so no conversion
        /// happens.
        /// </summary>
        private Int64 _SpeedInvoiceDeletedId;
        private int _SpeedInvoiceId;
        private string _LocationName;
        private string _DeskNumber;
        private string _CustomerName;
        private DateTime _StartDate;
        private string _StartTime;
        /// <summary>
        /// DeletedDate and DeletedTime follow the same split as StartDate and StartTime: a DateTime
        /// plus a separate string that nothing here parses or validates.
        /// </summary>
        private DateTime _DeletedDate;
        private string _DeletedTime;
        private decimal _SubTotalPrice;
        /// <summary>
        /// Only SubTotalPrice and TotalPrice are kept here, with no discount or charge fields, and
        /// TotalPrice is stored as given rather than derived.
        /// </summary>
        private decimal _TotalPrice;
        private decimal _FNaghd;
        private decimal _FNesieh;
        private decimal _Fcart;
        private string _BankAccountName;
        private string _UserName;
        /// <summary>
        /// DelByUser is a second user name next to UserName; the two are independent strings and
        /// may hold the same value.
        /// </summary>
        private string _DelByUser;
        private string _StatusName;

        public long SpeedInvoiceDeletedId
        {
            get => _SpeedInvoiceDeletedId;
            set => _SpeedInvoiceDeletedId = value;
        }

        public int SpeedInvoiceId
        {
            get => _SpeedInvoiceId;
            set => _SpeedInvoiceId = value;
        }

        public string LocationName
        {
            get => _LocationName;
            set => _LocationName = value;
        }

        public string DeskNumber
        {
            get => _DeskNumber;
            set => _DeskNumber = value;
        }

        public string CustomerName
        {
            get => _CustomerName;
            set => _CustomerName = value;
        }

        public DateTime StartDate
        {
            get => _StartDate;
            set => _StartDate = value;
        }

        public string StartTime
        {
            get => _StartTime;
            set => _StartTime = value;
        }

        public DateTime DeletedDate
        {
            get => _DeletedDate;
            set => _DeletedDate = value;
        }

        public string DeletedTime
        {
            get => _DeletedTime;
            set => _DeletedTime = value;
        }

        public decimal SubTotalPrice
        {
            get => _SubTotalPrice;
            set => _SubTotalPrice = value;
        }

        public decimal TotalPrice
        {
            get => _TotalPrice;
            set => _TotalPrice = value;
        }

        public decimal FNaghd
        {
            get => _FNaghd;
            set => _FNaghd = value;
        }

        public decimal FNesieh
        {
            get => _FNesieh;
            set => _FNesieh = value;
        }

        public decimal Fcart
        {
            get => _Fcart;
            set => _Fcart = value;
        }

        public string BankAccountName
        {
            get => _BankAccountName;
            set => _BankAccountName = value;
        }

        public string UserName
        {
            get => _UserName;
            set => _UserName = value;
        }

        public string DelByUser
        {
            get => _DelByUser;
            set => _DelByUser = value;
        }

        public string StatusName
        {
            get => _StatusName;
            set => _StatusName = value;
        }
    }
}
