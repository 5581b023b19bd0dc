/*
 * Holds one receipt header as get/set properties over private fields: two int ids, a visitor name
 * and a full name, a date with a separate time string, a total, three split amounts, a discount
 * and a comment. Each setter stores its value unchanged, and no property is derived from another.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class AndroidGetFromCustomerDTO
    {
        /// <summary>
        /// GetFromCustomerId and AndroidGetFromCustomerId are separate ints; both read 0 until set,
        /// and setting one leaves the other as it was.
        /// </summary>
        private int _GetFromCustomerId;

        public int GetFromCustomerId
        {

            get
            {
                return _GetFromCustomerId;
            }
            set
            {
                _GetFromCustomerId = value;
            }
        }

        private string _VisitorName;

        public string VisitorName
        {

            get
            {
                return _VisitorName;
            }
            set
            {
                _VisitorName = value;
            }
        }
    
       private int _AndroidGetFromCustomerId;

        public int AndroidGetFromCustomerId
        {

            get
            {
                return _AndroidGetFromCustomerId;
            }
            set
            {
                _AndroidGetFromCustomerId = value;
            }
        }
        private string _FullName;

        public string FullName
        {

            get
            {
                return _FullName;
            }
            set
            {
                _FullName = value;
            }
        }
        /// <summary>
        /// The time of day is held as text in GetFromCustomerTime, apart from the DateTime, so the
        /// two can carry different times and neither is adjusted to match.
        /// </summary>
        private DateTime _GetFromCustomerDate;

        public DateTime GetFromCustomerDate
        {

            get
            {
                return _GetFromCustomerDate;
            }
            set
            {
                _GetFromCustomerDate = value;
            }
        }
        private string _GetFromCustomerTime;

        public string GetFromCustomerTime
        {

            get
            {
                return _GetFromCustomerTime;
            }
            set
            {
                _GetFromCustomerTime = value;
            }
        }
        /// <summary>
        /// The total is stored as given, not summed from FNaghd, FCart and FCheck. For example, 100
        /// + 50 + 0 need not equal TotalLandevani unless the sender made it so.
        /// </summary>
        private decimal _TotalLandevani;

        public decimal TotalLandevani
        {

            get
            {
                return _TotalLandevani;
            }
            set
            {
                _TotalLandevani = value;
            }
        }
        /// <summary>
        /// FNaghd, FCart and FCheck are separate decimals with no sign check, so any of them may be
        /// 0 while the others carry the whole amount.
        /// </summary>
        private decimal _FNaghd;

        public decimal FNaghd
        {

            get
            {
                return _FNaghd;
            }
            set
            {
                _FNaghd = value;
            }
        }
        private decimal _FCart;

        public decimal FCart
        {

            get
            {
                return _FCart;
            }
            set
            {
                _FCart = value;
            }
        }
        private decimal _FCheck;

        public decimal FCheck
        {

            get
            {
                return _FCheck;
            }
            set
            {
                _FCheck = value;
            }
        }
        /// <summary>
        /// Discount is not subtracted from TotalLandevani and not added to the split amounts; with
        /// TotalLandevani 1000 and Discount 50, both read back as 1000 and 50.
        /// </summary>
        private decimal _Discount;

        public decimal Discount
        {

            get
            {
                return _Discount;
            }
            set
            {
                _Discount = value;
            }
        }
        private string _Comment;

        public string Comment
        {

            get
            {
                return _Comment;
            }
            set
            {
                _Comment = value;
            }
        }
    }
}
