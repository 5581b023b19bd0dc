/*
 * Holds one SpeedInvoice header on the source side: its own Int64 key, the SpeedInvoiceId,
 * location, desk, customer, start date and time, totals, payment amounts, user, status, guest text
 * and Outer_Order. Its fields match SpeedInvoiceEditedDestDTO, except that the Dest type also
 * stores this type's key. Neither type copies data to the other.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class SpeedInvoiceEditedSourceDTO
    {
        /// <summary>
        /// Int64 and long are the same type, so the field and the property differ only in spelling;
        /// unset, the key reads as 0.
        /// </summary>
        private Int64 _SpeedInvoiceEditedSourceId;
        private int _SpeedInvoiceId;
        private string _LocationName;
        private string _DeskNumber;
        private string _CustomerName;
        private DateTime _StartDate;
        /// <summary>
        /// StartTime is stored as text beside StartDate and is never parsed or checked against it
        /// here.
        /// </summary>
        private string _StartTime;
        private decimal _SubTotalPrice;
        private decimal _TotalPrice;
        /// <summary>
        /// FNaghd, FNesieh and Fcart are stored separately and are not required to add up to
        /// TotalPrice.
        /// </summary>
        private decimal _FNaghd;
        private decimal _FNesieh;
        private decimal _Fcart;
        private string _BankAccountName;
        private string _UserName;
        private string _StatusName;
        private string _FewGuest;
        /// <summary>
        /// Defaults to false, while FewGuest, a string, defaults to null.
        /// </summary>
        private bool _Outer_Order;

        public long SpeedInvoiceEditedSourceId
        {
            get => _SpeedInvoiceEditedSourceId;
            set => _SpeedInvoiceEditedSourceId = value;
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

        public string StatusName
        {
            get => _StatusName;
            set => _StatusName = value;
        }

        public string FewGuest
        {
            get => _FewGuest;
            set => _FewGuest = value;
        }

        public bool Outer_Order
        {
            get => _Outer_Order;
            set => _Outer_Order = value;
        }
    }
}
