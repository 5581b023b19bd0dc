/*
 * Carries one record of period totals together with the Tahator, Tasviyeh and EzharNameh status
 * linked to it. The numbering fields, the date range and the Maliat and Avarez sums are plain
 * values behind private fields. The two SanadDATA links are created on first read, so neither
 * TheTahatorSanad nor TheTasviyehSanad ever returns null. The int ids and bool flags beside those
 * links are separate values that callers must keep in step.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class TaxAdvantageDATA
    {
        /// <summary>
        /// The key is a long, while the SanadDATA ids held in this class are int.
        /// </summary>
        private long _TaxAdvantageId;
        public long TaxAdvantageId
        {
            get { return _TaxAdvantageId; }
            set { _TaxAdvantageId = value; }
        }

        private int _NumberDoreh;
        public int NumberDoreh
        {
            get { return _NumberDoreh; }
            set { _NumberDoreh = value; }
        }

        private int _YearAmalkard;
        public int YearAmalkard
        {
            get { return _YearAmalkard; }
            set { _YearAmalkard = value; }
        }

        private DateTime _TaxDate;
        public DateTime TaxDate
        {
            get { return _TaxDate; }
            set { _TaxDate = value; }
        }

        /// <summary>
        /// FromDate and ToDate are not checked against each other or against TaxDate, so a range
        /// with FromDate later than ToDate is stored as it is.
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

        private int _FaslNumber;
        public int FaslNumber
        {
            get { return _FaslNumber; }
            set { _FaslNumber = value; }
        }
        /// <summary>
        /// The Pish and Landevani sums and totals are stored values. Nothing here derives
        /// TotalPishPardakhti or FinalSum from the parts, so the code that fills them must keep
        /// them consistent.
        /// </summary>
        private decimal _SumMaliatPishPardakhti;
        public decimal SumMaliatPishPardakhti
        {
            get { return _SumMaliatPishPardakhti; }
            set { _SumMaliatPishPardakhti = value; }
        }

        private decimal _SumAvarezPishPardakhti;
        public decimal SumAvarezPishPardakhti
        {
            get { return _SumAvarezPishPardakhti; }
            set { _SumAvarezPishPardakhti = value; }
        }

        private decimal _TotalPishPardakhti;
        public decimal TotalPishPardakhti
        {
            get { return _TotalPishPardakhti; }
            set { _TotalPishPardakhti = value; }
        }

        private decimal _SumMaliatLandevani;
        public decimal SumMaliatLandevani
        {
            get { return _SumMaliatLandevani; }
            set { _SumMaliatLandevani = value; }
        }

        private decimal _SumAvarezLandevani;
        public decimal SumAvarezLandevani
        {
            get { return _SumAvarezLandevani; }
            set { _SumAvarezLandevani = value; }
        }

        private decimal _TotalAvarezLandevani;
        public decimal TotalAvarezLandevani
        {
            get { return _TotalAvarezLandevani; }
            set { _TotalAvarezLandevani = value; }
        }

        private decimal _FinalSum;
        public decimal FinalSum
        {
            get { return _FinalSum; }
            set { _FinalSum = value; }
        }

        /// <summary>
        /// IsTahator, TahatorSanadId and TheTahatorSanad are three independent values. Setting the
        /// flag neither assigns an id nor loads a SanadDATA, and an unset id reads as 0.
        /// </summary>
        private bool _IsTahator;
        public bool IsTahator
        {
            get { return _IsTahator; }
            set { _IsTahator = value; }
        }

        private int _TahatorSanadId;
        public int TahatorSanadId
        {
            get { return _TahatorSanadId; }
            set { _TahatorSanadId = value; }
        }

        private SanadDATA _theTahatorSanad;
        public SanadDATA TheTahatorSanad
        {
            // Lazy getter: when nothing is stored, the first read creates an empty SanadDATA and
            // keeps it, and later reads return that same instance. A null test on this property
            // never succeeds, so check TahatorSanadId to learn whether a link exists.
            get
            {
                if (this._theTahatorSanad == null)
                {
                    this._theTahatorSanad = new SanadDATA();
                }

                return this._theTahatorSanad;
            }
            set
            {
                // Assigning null is allowed, and the next read then replaces it with a new empty
                // SanadDATA.
                _theTahatorSanad = value;
            }
        }

        /// <summary>
        /// IsTasviyeh follows the same pattern as the Tahator trio: the flag, the id and the object
        /// are each set separately.
        /// </summary>
        private bool _IsTasviyeh;
        public bool IsTasviyeh
        {
            get { return _IsTasviyeh; }
            set { _IsTasviyeh = value; }
        }
        
        private int _TasviyehSanadId;
        public int TasviyehSanadId
        {
            get { return _TasviyehSanadId; }
            set { _TasviyehSanadId = value; }
        }
        
        private SanadDATA _theTasviyehSanad;
        public SanadDATA TheTasviyehSanad
        {
            // Same lazy rule as TheTahatorSanad: reading creates and keeps an empty SanadDATA when
            // none is stored.
            get
            {
                if (this._theTasviyehSanad == null)
                {
                    this._theTasviyehSanad = new SanadDATA();
                }

                return this._theTasviyehSanad;
            }
            set
            {
                _theTasviyehSanad = value;
            }
        }

        /// <summary>
        /// IsEzharNameh has no id or linked object beside it; it is only a flag.
        /// </summary>
        private bool _IsEzharNameh;
        public bool IsEzharNameh
        {
            get { return _IsEzharNameh; }
            set { _IsEzharNameh = value; }
        }

        /// <summary>
        /// The eight Sarfasl strings come in Maliat and Avarez pairs for the Kharid and Foroosh
        /// sides, and each has a Bar counterpart. All are unchecked text that stays null until set.
        /// </summary>
        private string _KharidMaliatSarfasl;
        public string KharidMaliatSarfasl
        {
            get { return _KharidMaliatSarfasl; }
            set { _KharidMaliatSarfasl = value; }
        }

        private string _BarKharidMaliatSarfasl;
        public string BarKharidMaliatSarfasl
        {
            get { return _BarKharidMaliatSarfasl; }
            set { _BarKharidMaliatSarfasl = value; }
        }

        private string _KharidAvarezSarfasl;
        public string KharidAvarezSarfasl
        {
            get { return _KharidAvarezSarfasl; }
            set { _KharidAvarezSarfasl = value; }
        }

        private string _BarKharidAvarezSarfasl;
        public string BarKharidAvarezSarfasl
        {
            get { return _BarKharidAvarezSarfasl; }
            set { _BarKharidAvarezSarfasl = value; }
        }

        private string _ForooshMaliatSarfasl;
        public string ForooshMaliatSarfasl
        {
            get { return _ForooshMaliatSarfasl; }
            set { _ForooshMaliatSarfasl = value; }
        }

        private string _BarForooshMaliatSarfasl;
        public string BarForooshMaliatSarfasl
        {
            get { return _BarForooshMaliatSarfasl; }
            set { _BarForooshMaliatSarfasl = value; }
        }

        private string _ForooshAvarezSarfasl;
        public string ForooshAvarezSarfasl
        {
            get { return _ForooshAvarezSarfasl; }
            set { _ForooshAvarezSarfasl = value; }
        }

        private string _BarForooshAvarezSarfasl;
        public string BarForooshAvarezSarfasl
        {
            get { return _BarForooshAvarezSarfasl; }
            set { _BarForooshAvarezSarfasl = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself, not a copy, so a caller that changes its
        /// bytes changes the value this object holds.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
