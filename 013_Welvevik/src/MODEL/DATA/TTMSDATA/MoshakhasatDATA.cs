/*
 * Groups one record's identity and contact details: a long ID, strings for names, economic and
 * national numbers, postal, phone, fax and registration values, an address and a user name, and
 * int codes such as ShahrCode, EdareKolCode, Band, SabteNam and Tabeiat. Every value sits in a
 * private field behind a plain get/set pair with no checks or conversion. Many property names
 * start lowercase and end in Field, so code that maps them by name sees those exact spellings.
 */
namespace Welvevik.MODEL.DATA.TTMSDATA
{
    public class MoshakhasatDATA
    {
        /// <summary>
        /// ID is a long key that reads 0 until set, so an ID of 0 cannot be told apart from one
        /// that was never assigned.
        /// </summary>
        private long _ID;
        public long ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        private string _companyNameField;
        public string companyNameField
        {
            get
            {
                return _companyNameField;
            }
            set
            {
                _companyNameField = value;
            }
        }
        /// <summary>
        /// The old and new economic numbers are stored side by side as separate strings, and
        /// setting one does not touch the other.
        /// </summary>
        private string _oldEconomicNoField;
        public string oldEconomicNoField
        {
            get
            {
                return _oldEconomicNoField;
            }
            set
            {
                _oldEconomicNoField = value;
            }
        }
        private string _newEconomicNoField;
        public string newEconomicNoField
        {
            get
            {
                return _newEconomicNoField;
            }
            set
            {
                _newEconomicNoField = value;
            }
        }
        /// <summary>
        /// The national code is a string, which keeps leading zeros that a value such as 0012345678
        /// would lose if it were stored as a number.
        /// </summary>
        private string _nationalCodeField;
        public string nationalCodeField
        {
            get
            {
                return _nationalCodeField;
            }
            set
            {
                _nationalCodeField = value;
            }
        }
        /// <summary>
        /// This value is held as text rather than as an int code, so no range check applies when it
        /// is set.
        /// </summary>
        private string _taxPayerTypeField;
        public string taxPayerTypeField
        {
            get
            {
                return _taxPayerTypeField;
            }
            set
            {
                _taxPayerTypeField = value;
            }
        }
        private string _postalCodeField;
        public string postalCodeField
        {
            get
            {
                return _postalCodeField;
            }
            set
            {
                _postalCodeField = value;
            }
        }
        private string _countryField;
        public string countryField
        {
            get
            {
                return _countryField;
            }
            set
            {
                _countryField = value;
            }
        }
        /// <summary>
        /// The phone area code and the number are split into two strings, and a caller building a
        /// full number joins them, so "012" and "3456789" give "0123456789".
        /// </summary>
        private string _telCodeField;
        public string telCodeField
        {
            get
            {
                return _telCodeField;
            }
            set
            {
                _telCodeField = value;
            }
        }
        private string _telNoField;
        public string telNoField
        {
            get
            {
                return _telNoField;
            }
            set
            {
                _telNoField = value;
            }
        }
        private string _faxNoField;
        public string faxNoField
        {
            get
            {
                return _faxNoField;
            }
            set
            {
                _faxNoField = value;
            }
        }
        private string _registrationNoField;
        public string registrationNoField
        {
            get
            {
                return _registrationNoField;
            }
            set
            {
                _registrationNoField = value;
            }
        }
        private string _hozehField;
        public string hozehField
        {
            get
            {
                return _hozehField;
            }
            set
            {
                _hozehField = value;
            }
        }
        /// <summary>
        /// Address has no Field suffix, unlike most of the string members above, and bindings by
        /// name must use this spelling.
        /// </summary>
        private string _Address;
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                _Address = value;
            }
        }
        /// <summary>
        /// ShahrCode and EdareKolCode are ints that read 0 until set, so 0 also stands for an unset
        /// code.
        /// </summary>
        private int _ShahrCode;
        public int ShahrCode
        {
            get
            {
                return _ShahrCode;
            }
            set
            {
                _ShahrCode = value;
            }
        }
        private int _EdareKolCode;
        public int EdareKolCode
        {
            get
            {
                return _EdareKolCode;
            }
            set
            {
                _EdareKolCode = value;
            }
        }
        /// <summary>
        /// UserName is a plain string with no checks, and it is null until assigned.
        /// </summary>
        private string _UserName;
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value;
            }
        }
        /// <summary>
        /// Band and SabteNam are ints that default to 0, and nothing here limits their range beyond
        /// the limits of int itself.
        /// </summary>
        private int _Band;
        public int Band
        {
            get
            {
                return _Band;
            }
            set
            {
                _Band = value;
            }
        }
        private int _SabteNam;
        public int SabteNam
        {
            get
            {
                return _SabteNam;
            }
            set
            {
                _SabteNam = value;
            }
        }
        /// <summary>
        /// MoadyName is kept separate from companyNameField, and the class does not fill one from
        /// the other.
        /// </summary>
        private string _MoadyName;
        public string MoadyName
        {
            get
            {
                return _MoadyName;
            }
            set
            {
                _MoadyName = value;
            }
        }
        private int _Tabeiat;
        public int Tabeiat
        {
            get
            {
                return _Tabeiat;
            }
            set
            {
                _Tabeiat = value;
            }
        }
        /// <summary>
        /// The mobile number is a string stored apart from telNoField, and neither one is validated
        /// here.
        /// </summary>
        private string _MobileNo;
        public string MobileNo
        {
            get
            {
                return _MobileNo;
            }
            set
            {
                _MobileNo = value;
            }
        }

    }
}
