/*
 * Holds one person record's identifier and six text fields as a mutable bag of properties. Each
 * property is backed by a private field with no checks, so any value, including a null string, is
 * stored and returned unchanged.
 */
namespace Welvevik.MODEL.DTO.SalaryDTO
{
    public class Bim_SpecDTO
    {
        /// <summary>
        /// Defaults to 0 until set, so an instance built without assigning it carries 0 as its
        /// identifier.
        /// </summary>
        private long _Per_ID;

        public long Per_ID
        {
            get { return _Per_ID; }
            set { _Per_ID = value; }
        }
        /// <summary>
        /// Kept as text rather than a number, so leading zeros and any non-digit characters survive
        /// exactly as given.
        /// </summary>
        private string _Per_Bim;

        public string Per_Bim
        {
            get { return _Per_Bim; }
            set { _Per_Bim = value; }
        }
        private string _Per_Pers;

        public string Per_Pers
        {
            get { return _Per_Pers; }
            set { _Per_Pers = value; }
        }
        private string _Per_LName;

        public string Per_LName
        {
            get { return _Per_LName; }
            set { _Per_LName = value; }
        }
        private string _Per_FName;

        public string Per_FName
        {
            get { return _Per_FName; }
            set { _Per_FName = value; }
        }
        private string _Job_Desc;

        public string Job_Desc
        {
            get { return _Job_Desc; }
            set { _Job_Desc = value; }
        }
        /// <summary>
        /// A string, so neither its length nor its digits are checked here; an unset value stays
        /// null.
        /// </summary>
        private string _NationCode;

        public string NationCode
        {
            get { return _NationCode; }
            set { _NationCode = value; }
        }
    }
}
