/*
 * Holds an int SarfaslId, SarfaslCode and SarfaslName strings and a decimal Price, each behind a
 * pass-through get/set property. Nothing ties the id to the code or the name.
 */
namespace Welvevik.MODEL.DTO
{
    public class InvoiceKharidHazinehDTO
    {
        private int _SarfaslId;
        /// <summary>
        /// SarfaslCode is a string, so codes keep leading zeros and any separators.
        /// </summary>
        private string _SarfaslCode;
        private string _SarfaslName;
        private decimal _Price;

        public int SarfaslId
        {
            get
            {
                return _SarfaslId;
            }
            set
            {
                _SarfaslId = value;
            }
        }

        public string SarfaslCode
        {
            get
            {
                return _SarfaslCode;
            }
            set
            {
                _SarfaslCode = value;
            }
        }

        public string SarfaslName
        {
            get
            {
                return _SarfaslName;
            }
            set
            {
                _SarfaslName = value;
            }
        }

        public decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }
    }
}
