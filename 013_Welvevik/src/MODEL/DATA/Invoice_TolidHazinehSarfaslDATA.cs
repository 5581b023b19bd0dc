/*
 * Holds one HazinehSarfasl cost row of an Invoice_Tolid: its own id, the Invoice_TolidId it
 * belongs to, the HazinehSarfaslId with a lazily created SarfaslDATA, the HazinehValue amount and
 * a byte-array MyTimeStamp.
 */
namespace Welvevik.MODEL.DATA
{
    public class Invoice_TolidHazinehSarfaslDATA
    {
        private int _Invoice_TolidHazinehSarfaslId;
        private int _Invoice_TolidId;
        private int _HazinehSarfaslId;
        private SarfaslDATA _theSarfasl;
        private decimal _HazinehValue;
        private byte[] _myTimeStamp;


        public int Invoice_TolidHazinehSarfaslId { get => _Invoice_TolidHazinehSarfaslId; set => _Invoice_TolidHazinehSarfaslId = value; }
        public int Invoice_TolidId { get => _Invoice_TolidId; set => _Invoice_TolidId = value; }
        public int HazinehSarfaslId { get => _HazinehSarfaslId; set => _HazinehSarfaslId = value; }
        /// <summary>
        /// Reading TheSarfasl with no object assigned creates and keeps an empty SarfaslDATA;
        /// HazinehSarfaslId is not updated from it.
        /// </summary>
        public SarfaslDATA TheSarfasl
        {
            get
            {
                if (_theSarfasl == null)
                {
                    _theSarfasl = new SarfaslDATA();
                }
                return _theSarfasl;
            }
            set => _theSarfasl = value;
        }

        public decimal HazinehValue { get => _HazinehValue; set => _HazinehValue = value; }
        /// <summary>
        /// MyTimeStamp has no default and reads as null until set, and the array reference is
        /// stored as given.
        /// </summary>
        public byte[] MyTimeStamp { get => _myTimeStamp; set => _myTimeStamp = value; }
    }

}
