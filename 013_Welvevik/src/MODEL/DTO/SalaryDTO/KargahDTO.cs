/*
 * Groups an integer id with four text fields for one record. Every member is a plain get/set
 * property with no validation.
 */
namespace Welvevik.MODEL.DTO.SalaryDTO
{
    public class KargahDTO
    {
        private int _KargahId;
        public int KargahId
        {
            get { return _KargahId; }
            set { _KargahId = value; }
        }
        /// <summary>
        /// Text rather than a number, so values with leading zeros or separators keep their exact
        /// form.
        /// </summary>
        private string _KargahNumber;

        public string KargahNumber
        {
            get { return _KargahNumber; }
            set { _KargahNumber = value; }
        }
        private string _Karfarma;

        public string Karfarma
        {
            get { return _Karfarma; }
            set { _Karfarma = value; }
        }
        private string _KargahAddress;

        public string KargahAddress
        {
            get { return _KargahAddress; }
            set { _KargahAddress = value; }
        }
        /// <summary>
        /// Null until assigned; the class does not default it to an empty string.
        /// </summary>
        private string _RadifePayman;

        public string RadifePayman
        {
            get { return _RadifePayman; }
            set { _RadifePayman = value; }
        }
    }
}
