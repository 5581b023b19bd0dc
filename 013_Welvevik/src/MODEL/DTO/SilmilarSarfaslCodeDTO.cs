/*
 * Holds a SarfaslCode and SarfaslName pair as strings; the explicit get and set bodies only read
 * and write the fields and add no checks.
 */
namespace Welvevik.MODEL.DTO
{
    public class SilmilarSarfaslCodeDTO
    {
        private string _SarfaslCode;
        private string _SarfaslName;

        public string SarfaslCode
        {
            get { return _SarfaslCode; }
            set { _SarfaslCode = value; }
        }

        public string SarfaslName
        {
            get { return _SarfaslName; }
            set { _SarfaslName = value; }
        }
    }
}
