/*
 * Describes one detail row of the Kharid group: an item name and int KalaCode, decimal Price and
 * ArzeshAfzoodeh amounts, Foroushande contact and identity text fields, int type, state and city
 * codes, and two bool flags. Each value is held in a private field behind a get/set pair with no
 * checks. Its layout mirrors Foroush_DetailDATA with Foroushande in place of Kharidar, except that
 * HCForoushandeType1Code comes after StateCode and CityCode rather than before them.
 */
namespace Welvevik.MODEL.DATA.TTMSDATA
{
    public class Kharid_DetailDATA
    {
        /// <summary>
        /// Radif is a long row number that reads 0 on a new instance, so code that numbers rows
        /// must set it.
        /// </summary>
        private long _Radif;
        public long Radif
        {
            get
            {
                return _Radif;
            }
            set
            {
                _Radif = value;
            }
        }
        /// <summary>
        /// The item name is free text stored next to the numeric KalaCode, and the class does not
        /// keep the two consistent.
        /// </summary>
        private string _KalaKhadamatName;
        public string KalaKhadamatName
        {
            get
            {
                return _KalaKhadamatName;
            }
            set
            {
                _KalaKhadamatName = value;
            }
        }
        private int _KalaCode;
        public int KalaCode
        {
            get
            {
                return _KalaCode;
            }
            set
            {
                _KalaCode = value;
            }
        }
        /// <summary>
        /// This is a plain bool on the row, and it reads false until set.
        /// </summary>
        private bool _BargashtType;
        public bool BargashtType
        {
            get
            {
                return _BargashtType;
            }
            set
            {
                _BargashtType = value;
            }
        }
        /// <summary>
        /// The amount is a decimal, so sums stay exact: 100.10 + 200.20 gives 300.30 with no
        /// rounding drift.
        /// </summary>
        private decimal _Price;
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
        /// <summary>
        /// This amount is kept apart from Price, and no code here computes it from Price, so the
        /// caller must keep the two in step.
        /// </summary>
        private decimal _MaliatArzeshAfzoodeh;
        public decimal MaliatArzeshAfzoodeh
        {
            get
            {
                return _MaliatArzeshAfzoodeh;
            }
            set
            {
                _MaliatArzeshAfzoodeh = value;
            }
        }
        private decimal _AvarezArzeshAfzoodeh;
        public decimal AvarezArzeshAfzoodeh
        {
            get
            {
                return _AvarezArzeshAfzoodeh;
            }
            set
            {
                _AvarezArzeshAfzoodeh = value;
            }
        }
        /// <summary>
        /// The postal code, per-city code and phone are strings, so a value like 012345 keeps its
        /// leading zero.
        /// </summary>
        private string _ForoushandePostCode;
        public string ForoushandePostCode
        {
            get
            {
                return _ForoushandePostCode;
            }
            set
            {
                _ForoushandePostCode = value;
            }
        }
        private string _ForoushandePerCityCode;
        public string ForoushandePerCityCode
        {
            get
            {
                return _ForoushandePerCityCode;
            }
            set
            {
                _ForoushandePerCityCode = value;
            }
        }
        private string _ForoushandeTell;
        public string ForoushandeTell
        {
            get
            {
                return _ForoushandeTell;
            }
            set
            {
                _ForoushandeTell = value;
            }
        }
        private string _ForoushandeAddress;
        public string ForoushandeAddress
        {
            get
            {
                return _ForoushandeAddress;
            }
            set
            {
                _ForoushandeAddress = value;
            }
        }
        /// <summary>
        /// ForoushandeName and ForoushandeLastNameSherkatName are two separate strings, and the
        /// caller builds any combined display from them.
        /// </summary>
        private string _ForoushandeName;
        public string ForoushandeName
        {
            get
            {
                return _ForoushandeName;
            }
            set
            {
                _ForoushandeName = value;
            }
        }
        private string _ForoushandeLastNameSherkatName;
        public string ForoushandeLastNameSherkatName
        {
            get
            {
                return _ForoushandeLastNameSherkatName;
            }
            set
            {
                _ForoushandeLastNameSherkatName = value;
            }
        }
        /// <summary>
        /// The economic and national numbers are strings, and nothing here checks their length or
        /// that they contain only digits.
        /// </summary>
        private string _ForoushandeEconomicNO;
        public string ForoushandeEconomicNO
        {
            get
            {
                return _ForoushandeEconomicNO;
            }
            set
            {
                _ForoushandeEconomicNO = value;
            }
        }
        private string _ForoushandeNationalCode;
        public string ForoushandeNationalCode
        {
            get
            {
                return _ForoushandeNationalCode;
            }
            set
            {
                _ForoushandeNationalCode = value;
            }
        }
        /// <summary>
        /// HCForoushandeTypeCode and HCForoushandeType1Code are independent ints, so setting one
        /// leaves the other unchanged, at 0 if it was never set.
        /// </summary>
        private int _HCForoushandeTypeCode;
        public int HCForoushandeTypeCode
        {
            get
            {
                return _HCForoushandeTypeCode;
            }
            set
            {
                _HCForoushandeTypeCode = value;
            }
        }
        /// <summary>
        /// An unset StateCode or CityCode reads 0, the same as a real code of 0.
        /// </summary>
        private int _StateCode;
        public int StateCode
        {
            get
            {
                return _StateCode;
            }
            set
            {
                _StateCode = value;
            }
        }
        private int _CityCode;
        public int CityCode
        {
            get
            {
                return _CityCode;
            }
            set
            {
                _CityCode = value;
            }
        }
        private int _HCForoushandeType1Code;
        public int HCForoushandeType1Code
        {
            get
            {
                return _HCForoushandeType1Code;
            }
            set
            {
                _HCForoushandeType1Code = value;
            }
        }
        /// <summary>
        /// Sarjam and Takhfif are bools that read false until set, and nothing in this class acts
        /// on them.
        /// </summary>
        private bool _Sarjam;
        public bool Sarjam
        {
            get
            {
                return _Sarjam;
            }
            set
            {
                _Sarjam = value;
            }
        }
        private bool _Takhfif;
        public bool Takhfif
        {
            get
            {
                return _Takhfif;
            }
            set
            {
                _Takhfif = value;
            }
        }

    }
}
