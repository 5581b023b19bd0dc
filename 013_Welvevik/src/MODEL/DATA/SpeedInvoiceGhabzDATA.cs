/*
 * Flat record linking an int SpeedInvoiceId to a long GhabzId, with a StartDate, a TaeedShodeh
 * flag and a UserId. It has no navigation objects or lazy getters, and every value reads 0, false
 * or DateTime.MinValue until assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class SpeedInvoiceGhabzDATA
    {
        /// <summary>
        /// SpeedInvoiceId is int but GhabzId is long, so values moved between these and wider or
        /// narrower keys elsewhere need matching conversions.
        /// </summary>
        private int _SpeedInvoiceId;
        private long _GhabzId;
        /// <summary>
        /// StartDate holds date and time in one DateTime, unlike the invoice classes that keep the
        /// time as a separate string.
        /// </summary>
        private DateTime _StartDate;
        private bool _TaeedShodeh;
        private int _UserId;
        public int SpeedInvoiceId
        {
            get
            {
                return _SpeedInvoiceId;
            }
            set
            {
                _SpeedInvoiceId = value;
            }
        }
        public long GhabzId
        {
            get
            {
                return _GhabzId;
            }

            set
            {
                _GhabzId = value;
            }
        }
        public DateTime StartDate
        {
            get
            {
                return _StartDate;
            }

            set
            {
                _StartDate = value;
            }
        }
        public bool TaeedShodeh
        {
            get
            {
                return _TaeedShodeh;
            }
            set
            {
                _TaeedShodeh = value;
            }
        }
        public int UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }
    }

}
