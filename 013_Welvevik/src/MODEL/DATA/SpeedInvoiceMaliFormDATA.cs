/*
 * Flat holder of six values: a CustomerId, a PeikId, a discount given both as DiscountPercent and
 * as DiscountValue, and the Naghd and Nesieh amounts. It has no navigation objects and no lazy
 * getters. No property checks or derives another, so all six read 0 until assigned.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
   public class SpeedInvoiceMaliFormDATA
    {
        private int _CustomerId;
        /// <summary>
        /// Both discount forms are stored side by side: setting DiscountPercent to 5 leaves
        /// DiscountValue at its prior value, so whichever one is read must have been filled.
        /// </summary>
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        /// <summary>
        /// Naghd and Nesieh are independent decimals; nothing here requires them to add up to any
        /// total.
        /// </summary>
        private decimal _Naghd;
        private decimal _Nesieh;
        private int _PeikId;
        public int PeikId
        {
            get
            {
                return _PeikId;
            }
            set
            {
                _PeikId = value;
            }
        }
        public int CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                _CustomerId = value;
            }
        }
        public decimal DiscountPercent
        {
            get
            {
                return _DiscountPercent;
            }
            set
            {
                _DiscountPercent = value;
            }
        }
        public decimal DiscountValue
        {
            get
            {
                return _DiscountValue;
            }
            set
            {
                _DiscountValue = value;
            }
        }
        public decimal Naghd
        {
            get
            {
                return _Naghd;
            }
            set
            {
                _Naghd = value;
            }
        }
        public decimal Nesieh
        {
            get
            {
                return _Nesieh;
            }
            set
            {
                _Nesieh = value;
            }
        }
    }
}
