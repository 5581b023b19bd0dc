/*
 * Holds one counted product line as get/set properties over private fields. It points at its
 * header only through an int, not an object reference, and no setter checks its value.
 */
namespace Welvevik.MODEL.DTO
{
    // شناسه انبارگردانی ساخته شده در اندروید
    public class AnbargardaniItemFromAndroidDTO
    {
        private int _AnbargardaniItemFromAndroidId;

        public int AnbargardaniItemFromAndroidId
        {

            get
            {
                return _AnbargardaniItemFromAndroidId;
            }
            set
            {
                _AnbargardaniItemFromAndroidId = value;
            }
        }
        /// <summary>
        /// Only the header's int key is kept, so nothing in this class checks that an
        /// AnbargardaniFromAndroidDTO with the same AnbargardaniFromAndroidId exists.
        /// </summary>
        private int _AnbargardaniFromAndroidId;

        public int AnbargardaniFromAndroidId
        {

            get
            {
                return _AnbargardaniFromAndroidId;
            }
            set
            {
                _AnbargardaniFromAndroidId = value;
            }
        }
        /// <summary>
        /// ProductId, ProductCode, ProductFanniCode and ProductName are four independent values.
        /// Changing ProductId does not refresh the others, so they can describe different products
        /// if they are set inconsistently.
        /// </summary>
        private int _ProductId;

        public int ProductId
        {

            get
            {
                return _ProductId;
            }
            set
            {
                _ProductId = value;
            }
        }
        private string _ProductCode;

        public string ProductCode
        {

            get
            {
                return _ProductCode;
            }
            set
            {
                _ProductCode = value;
            }
        }
        private string _ProductFanniCode;

        public string ProductFanniCode
        {

            get
            {
                return _ProductFanniCode;
            }
            set
            {
                _ProductFanniCode = value;
            }
        }
        private string _ProductName;

        public string ProductName
        {

            get
            {
                return _ProductName;
            }
            set
            {
                _ProductName = value;
            }
        }

        /// <summary>
        /// Shomaresh is a decimal, so a count such as 3.5 is kept exactly, and negative values are
        /// not rejected.
        /// </summary>
        private decimal _Shomaresh;

        public decimal Shomaresh
        {

            get
            {
                return _Shomaresh;
            }
            set
            {
                _Shomaresh = value;
            }
        }
    }
}
