/*
 * Describes one period record with a long id, an integer year, a text label, a date range and a
 * sequence number. It also holds three yes/no flags, two date strings, a decimal total and a text
 * field. Nothing relates the fields to each other: the class does not check that FromDate comes
 * before ToDate or that a flag agrees with its date string.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class TaxAdvantageDTO
    {
        private long _TaxAdvantageId;
        public long TaxAdvantageId
        {
            get { return _TaxAdvantageId; }
            set { _TaxAdvantageId = value; }
        }
        private int _YearAmalkard;
        public int YearAmalkard
        {
            get { return _YearAmalkard; }
            set { _YearAmalkard = value; }
        }
        private string _Fasl;
        public string Fasl
        {
            get { return _Fasl; }
            set { _Fasl = value; }
        }
        /// <summary>
        /// FromDate and ToDate are separate DateTime values. An unset one is DateTime.MinValue, so
        /// a range from MinValue to MinValue means neither was assigned.
        /// </summary>
        private DateTime _FromDate;
        public DateTime FromDate
        {
            get { return _FromDate; }
            set { _FromDate = value; }
        }
        private DateTime _ToDate;
        public DateTime ToDate
        {
            get { return _ToDate; }
            set { _ToDate = value; }
        }
        private int _NumberDoreh;
        public int NumberDoreh
        {
            get { return _NumberDoreh; }
            set { _NumberDoreh = value; }
        }
        /// <summary>
        /// IsTahator and TahatorSanadShamsiDate are set independently. The flag can be true with a
        /// null date string, or false with a date present.
        /// </summary>
        private bool _IsTahator;
        public bool IsTahator
        {
            get { return _IsTahator; }
            set { _IsTahator = value; }
        }
        /// <summary>
        /// The date is kept as a string rather than a DateTime, so its form is whatever text the
        /// caller supplies; no parsing or validation happens here.
        /// </summary>
        private string _TahatorSanadShamsiDate;
        public string TahatorSanadShamsiDate
        {
            get { return _TahatorSanadShamsiDate; }
            set { _TahatorSanadShamsiDate = value; }
        }
        private bool _IsTasviyeh;
        public bool IsTasviyeh
        {
            get { return _IsTasviyeh; }
            set { _IsTasviyeh = value; }
        }
        private string _TasviyehSanadShamsiDate;
        public string TasviyehSanadShamsiDate
        {
            get { return _TasviyehSanadShamsiDate; }
            set { _TasviyehSanadShamsiDate = value; }
        }
        private bool _IsEzharNameh;
        public bool IsEzharNameh
        {
            get { return _IsEzharNameh; }
            set { _IsEzharNameh = value; }
        }
        /// <summary>
        /// A decimal, so an amount such as 1234.56 is held exactly.
        /// </summary>
        private decimal _FinalSum;
        public decimal FinalSum
        {
            get { return _FinalSum; }
            set { _FinalSum = value; }
        }
        private string _Tashkhis;
        public string Tashkhis
        {
            get { return _Tashkhis; }
            set { _Tashkhis = value; }
        }
    }
}
