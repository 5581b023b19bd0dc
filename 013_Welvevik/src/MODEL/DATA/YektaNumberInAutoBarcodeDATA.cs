/*
 * Pairs a YektaNumber with the UserIdRequest that asked for it, both ints stored in private fields
 * behind plain properties, and a new instance reads 0 for each.
 */
namespace Welvevik.MODEL.DATA
{
    public class YektaNumberInAutoBarcodeDATA
    {
        private int _YektaNumber;
        public int YektaNumber
        {
            get
            {
                return _YektaNumber;
            }
            set
            {
                _YektaNumber = value;
            }
        }
        private int _UserIdRequest;
        public int UserIdRequest
        {
            get
            {
                return _UserIdRequest;
            }
            set
            {
                _UserIdRequest = value;
            }
        }
    }
}
