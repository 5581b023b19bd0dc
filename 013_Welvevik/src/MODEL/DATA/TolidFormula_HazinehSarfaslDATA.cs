/*
 * Joins one formula, by TolidFormulaId, to one SarfaslDATA, by HazinehSarfaslId, with the
 * HazinehValue amount for that pair. A TolidFormulaDATA holds these rows in
 * TheTolidFormula_HazinehSarfasl.
 */
namespace Welvevik.MODEL.DATA
{
    public class TolidFormula_HazinehSarfaslDATA
    {
        private int _TolidFormula_HazinehSarfaslId;
        public int TolidFormula_HazinehSarfaslId
        {
            get { return _TolidFormula_HazinehSarfaslId; }
            set { _TolidFormula_HazinehSarfaslId = value; }
        }

        private int _TolidFormulaId;
        public int TolidFormulaId
        {
            get { return _TolidFormulaId; }
            set { _TolidFormulaId = value; }
        }

        private int _HazinehSarfaslId;
        public int HazinehSarfaslId
        {
            get { return _HazinehSarfaslId; }
            set { _HazinehSarfaslId = value; }
        }

        private SarfaslDATA _theSarfasl;
        /// <summary>
        /// Lazy getter: an empty SarfaslDATA is created and cached when none is stored, so this
        /// never returns null. HazinehSarfaslId is neither read from nor written to that object.
        /// </summary>
        public SarfaslDATA TheSarfasl
        {
            get
            {
                if (this._theSarfasl == null)
                {
                    this._theSarfasl = new SarfaslDATA();
                }

                return this._theSarfasl;
            }
            set
            {
                _theSarfasl = value;
            }
        }

        private decimal _HazinehValue;
        public decimal HazinehValue
        {
            get { return _HazinehValue; }
            set { _HazinehValue = value; }
        }

        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
