/*
 * Holds one RFID-linked invoice row: invoice and customer ids, RFID and TakhfifPersent, the
 * customer's code and name, the invoice number and date, four payment amounts, the invoice totals,
 * an active flag with a reason, a define date and a user name. Every value sits in a private field
 * behind a plain get/set property, and none is derived from another, so totals and payments are
 * only as consistent as the code that fills them.
 */
namespace Welvevik.MODEL.DTO
{
    using System;

    public class RFIDKardexDTO
    {
        private int _InvoiceId;
        private int _CustomerId;
        private string _RFID;
        /// <summary>
        /// TakhfifPersent is stored as given; no range check applies, and no discount is computed
        /// from it here.
        /// </summary>
        private decimal _TakhfifPersent;
        private string _CustomerCode;
        private string _FullName;
        /// <summary>
        /// InvoiceNumber is kept apart from InvoiceId; the class does not tie one to the other.
        /// </summary>
        private int _InvoiceNumber;
        /// <summary>
        /// Both DateTime fields, InvoiceDate and DefineDate, are non-nullable and read as
        /// DateTime.MinValue when unset.
        /// </summary>
        private DateTime _InvoiceDate;
        /// <summary>
        /// FNaghd, Fcart, FCheck and FNesieh are four separate amounts; they are not summed here
        /// and are not checked against TotalPrice.
        /// </summary>
        private decimal _FNaghd;
        private decimal _Fcart;
        private decimal _FCheck;
        private decimal _FNesieh;
        /// <summary>
        /// SubTotalPrice, TotalDiscount, TotalCharge and TotalPrice are each stored; for example,
        /// setting SubTotalPrice to 1000 and TotalDiscount to 100 leaves TotalPrice unchanged until
        /// it is assigned too.
        /// </summary>
        private decimal _SubTotalPrice;
        private decimal _TotalDiscount;
        private decimal _TotalCharge;
        private decimal _TotalPrice;
        /// <summary>
        /// IsActive is text, not bool, and InActiveReason is just another string; nothing here
        /// requires a reason when the flag changes.
        /// </summary>
        private string _IsActive;
        private string _InActiveReason;
        private DateTime _DefineDate;
        private string _UserName;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        public string RFID
        {
            get { return _RFID; }
            set { _RFID = value; }
        }

        public decimal TakhfifPersent
        {
            get { return _TakhfifPersent; }
            set { _TakhfifPersent = value; }
        }

        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        public decimal FNaghd
        {
            get { return _FNaghd; }
            set { _FNaghd = value; }
        }

        public decimal Fcart
        {
            get { return _Fcart; }
            set { _Fcart = value; }
        }

        public decimal FCheck
        {
            get { return _FCheck; }
            set { _FCheck = value; }
        }

        public decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }

        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        public decimal TotalDiscount
        {
            get { return _TotalDiscount; }
            set { _TotalDiscount = value; }
        }

        public decimal TotalCharge
        {
            get { return _TotalCharge; }
            set { _TotalCharge = value; }
        }

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        public string IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public string InActiveReason
        {
            get { return _InActiveReason; }
            set { _InActiveReason = value; }
        }

        public DateTime DefineDate
        {
            get { return _DefineDate; }
            set { _DefineDate = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public RFIDKardexDTO()
        {
        }
    }
}
