/*
 * Holds one record of sale totals and delivery state as a plain mutable set of properties. Each
 * property is backed by its own private field, and neither accessor checks anything. Every amount
 * is stored as given: nothing here derives TotalPrice from SubTotalPrice, Ezafat and Kosoorat, or
 * ties FNaghd, FNesieh and FCart to a total. Whoever fills the object must keep those figures
 * consistent.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class TaeedSandoghForEmailDATA
    {
        private int _TaeedId;
        public int TaeedId
        {
            get { return _TaeedId; }
            set { _TaeedId = value; }
        }

        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _ShiftName;
        public string ShiftName
        {
            get { return _ShiftName; }
            set { _ShiftName = value; }
        }

        private decimal _SubTotalPrice;
        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        private decimal _Ezafat;
        public decimal Ezafat
        {
            get { return _Ezafat; }
            set { _Ezafat = value; }
        }

        private decimal _Kosoorat;
        public decimal Kosoorat
        {
            get { return _Kosoorat; }
            set { _Kosoorat = value; }
        }

        /// <summary>
        /// TotalPrice is not computed, so changing SubTotalPrice afterwards leaves it unchanged and
        /// an object edited after loading can carry a stale total.
        /// </summary>
        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
        private decimal _Bargashti;
        public decimal Bargashti
        {
            get { return _Bargashti; }
            set { _Bargashti = value; }
        }

        private decimal _FNaghd;
        public decimal FNaghd
        {
            get { return _FNaghd; }
            set { _FNaghd = value; }
        }

        private decimal _FNesieh;
        public decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }

        private decimal _FCart;
        public decimal FCart
        {
            get { return _FCart; }
            set { _FCart = value; }
        }

        /// <summary>
        /// The date and the time of day are held apart. ForooshDate is a DateTime, while
        /// ForooshTime is free text with no format enforced here, so sorting or comparing by time
        /// depends on how callers write that string.
        /// </summary>
        private DateTime _ForooshDate;
        public DateTime ForooshDate
        {
            get { return _ForooshDate; }
            set { _ForooshDate = value; }
        }

        private string _ForooshTime;
        public string ForooshTime
        {
            get { return _ForooshTime; }
            set { _ForooshTime = value; }
        }

        /// <summary>
        /// Sent and LastError are only storage. Nothing in this class sets one when the other
        /// changes, so a record can be Sent and still carry an old LastError text.
        /// </summary>
        private bool _Sent;
        public bool Sent
        {
            get { return _Sent; }
            set { _Sent = value; }
        }

        private string _LastError;
        public string LastError
        {
            get { return _LastError; }
            set { _LastError = value; }
        }
    }
}
