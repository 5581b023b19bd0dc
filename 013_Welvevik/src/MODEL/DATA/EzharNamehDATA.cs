/*
 * Holds one record's fields as plain properties: two long ids, two DateTime values, a decimal
 * number, a description and a byte array.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class EzharNamehDATA
    {
        private long _EzharNamehId;
        public long EzharNamehId
        {
            get { return _EzharNamehId; }
            set { _EzharNamehId = value; }
        }
        private long _TaxAdvantageId;
        public long TaxAdvantageId
        {
            get { return _TaxAdvantageId; }
            set { _TaxAdvantageId = value; }
        }
        /// <summary>
        /// An unset DateTime property holds DateTime.MinValue rather than null, so a caller can't
        /// tell an unset date from that value.
        /// </summary>
        private DateTime _EzharNamehDate;
        public DateTime EzharNamehDate
        {
            get { return _EzharNamehDate; }
            set { _EzharNamehDate = value; }
        }
        /// <summary>
        /// TaslimNumber is a decimal, so it can hold values past the long range, and no rounding is
        /// applied here.
        /// </summary>
        private decimal _TaslimNumber;
        public decimal TaslimNumber
        {
            get { return _TaslimNumber; }
            set { _TaslimNumber = value; }
        }
        private DateTime _TaslimDate;
        public DateTime TaslimDate
        {
            get { return _TaslimDate; }
            set { _TaslimDate = value; }
        }
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
