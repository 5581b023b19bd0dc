/*
 * Holds one Havaleh line as seven string properties over private fields. It has no id that ties it
 * to an AndroidHavalehDTO header.
 */
namespace Welvevik.MODEL.DTO
{
    /// <summary>
    /// AnbarName, the two group names and UOMName are text rather than ids, so this object keeps
    /// whatever text it was given and nothing here looks the names up.
    /// </summary>
    public class AndroidHavalehItemDTO
    {
        private string _AnbarName;

        public string AnbarName
        {

            get
            {
                return _AnbarName;
            }
            set
            {
                _AnbarName = value;
            }
        }
        private string _ProductMainGroupName;

        public string ProductMainGroupName
        {

            get
            {
                return _ProductMainGroupName;
            }
            set
            {
                _ProductMainGroupName = value;
            }
        }
        private string _ProductSubGroupName;

        public string ProductSubGroupName
        {

            get
            {
                return _ProductSubGroupName;
            }
            set
            {
                _ProductSubGroupName = value;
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
        /// Few is a string here, so a value such as "2.5" or "2,5" is kept as typed and must be
        /// parsed before any arithmetic; null is its unset value.
        /// </summary>
        private string _Few;

        public string Few
        {

            get
            {
                return _Few;
            }
            set
            {
                _Few = value;
            }
        }
        /// <summary>
        /// UOMName is separate text and is not combined with Few, so a quantity of "3" and its unit
        /// name are read back as two values.
        /// </summary>
        private string _UOMName;

        public string UOMName
        {

            get
            {
                return _UOMName;
            }
            set
            {
                _UOMName = value;
            }
        }
    }
}
