/*
 * Pairs an Invoice_TolidId with a HazinehSarfaslId and carries that sarfasl's code, name and a
 * decimal HazinehValue, plus its own id and a row position, all as plain backing-field properties
 * with no checks.
 */
namespace Welvevik.MODEL.DTO
{
    public class Invoice_TolidHazinehSarfaslDTO
    {
        /// <summary>
        /// Stored apart from the id, so it can be renumbered without touching
        /// Invoice_TolidHazinehSarfaslId; it starts at 0 and accepts any int.
        /// </summary>
        private int _RowIndex;

        public int RowIndex
        {
            get { return _RowIndex; }
            set
            {
                _RowIndex = value;
            }
        }

        private int _Invoice_TolidHazinehSarfaslId;

        public int Invoice_TolidHazinehSarfaslId
        {
            get { return _Invoice_TolidHazinehSarfaslId; }
            set
            {
                _Invoice_TolidHazinehSarfaslId = value;
            }
        }

        private int _Invoice_TolidId;

        public int Invoice_TolidId
        {
            get { return _Invoice_TolidId; }
            set
            {
                _Invoice_TolidId = value;
            }
        }

        private int _HazinehSarfaslId;

        public int HazinehSarfaslId
        {
            get { return _HazinehSarfaslId; }
            set
            {
                _HazinehSarfaslId = value;
            }
        }

        private string _HazinehSarfaslCode;

        public string HazinehSarfaslCode
        {
            get { return _HazinehSarfaslCode; }
            set
            {
                _HazinehSarfaslCode = value;
            }
        }

        private string _HazinehSarfaslName;

        public string HazinehSarfaslName
        {
            get { return _HazinehSarfaslName; }
            set
            {
                _HazinehSarfaslName = value;
            }
        }

        /// <summary>
        /// No sign or range check, so zero and negative values are stored as given.
        /// </summary>
        private decimal _HazinehValue;

        public decimal HazinehValue
        {
            get { return _HazinehValue; }
            set
            {
                _HazinehValue = value;
            }
        }

    }
}
