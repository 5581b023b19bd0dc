/*
 * Holds a country's id, name and code through pass-through properties with no validation.
 */
namespace Welvevik.MODEL.DTO
{
    public class CountryDTO
    {
        private int _CountryId;
        private string _CountryName;
        /// <summary>
        /// CountryCode is a string, so its length and format are not checked here.
        /// </summary>
        private string _CountryCode;

        public int CountryId
        {
            get { return _CountryId; }
            set { _CountryId = value; }
        }

        public string CountryName
        {
            get { return _CountryName; }
            set { _CountryName = value; }
        }

        public string CountryCode
        {
            get { return _CountryCode; }
            set { _CountryCode = value; }
        }
    }
}
