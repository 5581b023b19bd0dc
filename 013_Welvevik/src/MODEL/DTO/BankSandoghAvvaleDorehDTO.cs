/*
 * Holds one Sarfasl row with its id, code, name and a Mandeh amount as get/set properties over
 * private fields.
 */
namespace Welvevik.MODEL.DTO
{
    public class BankSandoghAvvaleDorehDTO
    {
        /// <summary>
        /// SarfaslId is an int and SarfaslCode is a string; they are stored independently, so one
        /// can be set without the other.
        /// </summary>
        private int _SarfaslId;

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
        private string _SarfaslCode;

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
        private string _SarfaslName;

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
        /// <summary>
        /// Mandeh is a decimal with no sign check, and 0 is its unset value.
        /// </summary>
        private decimal _Mandeh;

        public decimal Mandeh
        {

            get
            {
                return _Mandeh;
            }
            set
            {
                _Mandeh = value;
            }
        }
    }
}
