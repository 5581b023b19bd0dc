/*
 * Holds one discount rule: a DiscountType with its DiscountTypeValue and two display texts, a
 * FromDate to ToDate span, a decimal DiscountPercent, an IsActive flag and a MyTimeStamp. It also
 * carries a DiscountBySalePrice flag with a lower and an upper decimal price value. Every property
 * only stores and returns its value. Nothing here checks that FromDate comes before ToDate, that
 * the percent lies in any range, or that the lower price is at most the upper one.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class DiscountInSeasonsDATA
    {
        private long _DiscountId;
        private int _DiscountType;
        /// <summary>
        /// On a new object, FromDate and ToDate both equal DateTime.MinValue, the default for the
        /// struct.
        /// </summary>
        private DateTime _FromDate;
        private DateTime _ToDate;
        private decimal _DiscountPercent;
        private int _DiscountTypeValue;
        /// <summary>
        /// The two text fields are stored separately from the ints beside them; setting
        /// DiscountType or DiscountTypeValue does not change these texts, so callers have to update
        /// both.
        /// </summary>
        private string _DiscountTypeValueText;
        private string _DiscountTypeText;
        private bool _IsActive;
        private byte[] _myTimeStamp;
        private Boolean _DiscountBySalePrice;
        /// <summary>
        /// Both price values default to 0 and accept any decimal.
        /// </summary>
        private decimal _SalePriceLowerChecker;
        private decimal _SalePriceUpperChecker;
        //------------------------------------
        public long DiscountId
        {
            get { return _DiscountId; }
            set { _DiscountId = value; }
        }
        //------------------------------------
        public int DiscountType
        {
            get { return _DiscountType; }
            set { _DiscountType = value; }
        }
        //------------------------------------
        public DateTime FromDate
        {
            get { return _FromDate; }
            set { _FromDate = value; }
        }
        //------------------------------------
        public DateTime ToDate
        {
            get { return _ToDate; }
            set { _ToDate = value; }
        }
        //------------------------------------
        public decimal DiscountPercent
        {
            get { return _DiscountPercent; }
            set { _DiscountPercent = value; }
        }
        //------------------------------------
        public int DiscountTypeValue
        {
            get { return _DiscountTypeValue; }
            set { _DiscountTypeValue = value; }
        }
        //------------------------------------
        public string DiscountTypeValueText
        {
            get { return _DiscountTypeValueText; }
            set { _DiscountTypeValueText = value; }
        }
        //------------------------------------
        public string DiscountTypeText
        {
            get { return _DiscountTypeText; }
            set { _DiscountTypeText = value; }
        }
        //------------------------------------
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        //------------------------------------
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        //------------------------------------
        public bool DiscountBySalePrice
        {
            get { return _DiscountBySalePrice; }
            set { _DiscountBySalePrice = value; }
        }
        //------------------------------------
        public decimal SalePriceLowerChecker
        {
            get { return _SalePriceLowerChecker; }
            set { _SalePriceLowerChecker = value; }
        }
        //------------------------------------
        public decimal SalePriceUpperChecker
        {
            get { return _SalePriceUpperChecker; }
            set { _SalePriceUpperChecker = value; }
        }
    }
}
