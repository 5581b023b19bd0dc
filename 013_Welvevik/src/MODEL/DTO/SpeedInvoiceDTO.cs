/*
 * Carries one SpeedInvoice header: location, desk, customer, start date and time, a set of decimal
 * totals and payment amounts, user and status names, and another SpeedInvoice's id, date and time.
 * Every property is a direct get and set on its own private field, so the object does no
 * arithmetic, parsing or validation. Values come back exactly as stored. Unset members keep the
 * language defaults: 0 for numbers, false for Outer_Order, null for strings and DateTime.MinValue
 * for dates.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class SpeedInvoiceDTO
    {
        private int _SpeedInvoiceId;
        private string _LocationName;
        private string _DeskNumber;
        private string _CustomerName;
        /// <summary>
        /// Mobile is free text; no format or length is enforced.
        /// </summary>
        private string _Mobile;
        private DateTime _StartDate;
        /// <summary>
        /// StartTime is a string kept apart from StartDate; the class never combines or parses the
        /// two, so they can disagree if they are set separately.
        /// </summary>
        private string _StartTime;
        /// <summary>
        /// SubTotalPrice, TotalDiscount, TotalCharge and TotalPrice are stored independently;
        /// TotalPrice is not recalculated when the others change.
        /// </summary>
        private decimal _SubTotalPrice;
        private decimal _TotalDiscount;
        private decimal _TotalCharge;
        private decimal _TotalPrice;
        /// <summary>
        /// FNaghd, FNesieh, Bon, BonBes and Fcart are separate decimals; nothing here requires them
        /// to sum to TotalPrice.
        /// </summary>
        private decimal _FNaghd;
        private decimal _FNesieh;
        private decimal _Bon;
        private decimal _BonBes;
        private decimal _Fcart;
        private string _BankAccountName;
        private string _UserName;
        private string _StatusName;
        /// <summary>
        /// FewGuest is a string, not a number, so no count range is checked.
        /// </summary>
        private string _FewGuest;
        private bool _Outer_Order;
        /// <summary>
        /// SourceSpeedInvoiceIdForBonBes, SourceSpeedInvoiceDateForBonBes and
        /// SourceSpeedInvoiceTimeForBonBes have the same types as SpeedInvoiceId, StartDate and
        /// StartTime, so together they can hold another SpeedInvoice's id, date and time. An id of
        /// 0 is simply the int default.
        /// </summary>
        private int _SourceSpeedInvoiceIdForBonBes;
        private DateTime _SourceSpeedInvoiceDateForBonBes;
        private string _SourceSpeedInvoiceTimeForBonBes;
        private string _Description;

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

        public string Mobile
        {
            get => _Mobile;
            set => _Mobile = value;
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

        public decimal TotalDiscount
        {
            get => _TotalDiscount;
            set => _TotalDiscount = value;
        }

        public decimal TotalCharge
        {
            get => _TotalCharge;
            set => _TotalCharge = value;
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

        public decimal Bon
        {
            get => _Bon;
            set => _Bon = value;
        }

        public decimal BonBes
        {
            get => _BonBes;
            set => _BonBes = value;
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

        public int SourceSpeedInvoiceIdForBonBes
        {
            get => _SourceSpeedInvoiceIdForBonBes;
            set => _SourceSpeedInvoiceIdForBonBes = value;
        }

        public DateTime SourceSpeedInvoiceDateForBonBes
        {
            get => _SourceSpeedInvoiceDateForBonBes;
            set => _SourceSpeedInvoiceDateForBonBes = value;
        }

        public string SourceSpeedInvoiceTimeForBonBes
        {
            get => _SourceSpeedInvoiceTimeForBonBes;
            set => _SourceSpeedInvoiceTimeForBonBes = value;
        }

        public string Description
        {
            get => _Description;
            set => _Description = value;
        }
    }
}
