/*
 * Describes one detail row of the Foroush group: an item name and int KalaCode, decimal Price and
 * ArzeshAfzoodeh amounts, Kharidar text fields for contact and identity numbers, int type, state
 * and city codes, and bool flags. Each value lives in a private field behind a get/set pair that
 * keeps it as given. Kharid_DetailDATA has the same layout with Foroushande in place of Kharidar,
 * so mapping code for the two can follow one pattern.
 */
namespace Welvevik.MODEL.DATA.TTMSDATA
{
    public class Foroush_DetailDATA
    {
        /// <summary>
        /// Radif is a long, so row numbers beyond the int range still fit, and a new instance reads
        /// 0.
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
        /// The item name is free text stored next to the numeric KalaCode, and nothing in this
        /// class keeps the two consistent.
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
        /// Price and the two ArzeshAfzoodeh amounts are decimal, so they add without binary
        /// rounding error (0.1 + 0.2 gives exactly 0.3), and each reads 0 until set.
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
        /// This amount is stored independently of Price, and no code here derives it from Price or
        /// checks their ratio.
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
        /// HCKharidarTypeCode and HCKharidarType1Code are two separate int codes, so setting one
        /// never changes the other, and both read 0 until set.
        /// </summary>
        private int _HCKharidarTypeCode;
        public int HCKharidarTypeCode
        {
            get
            {
                return _HCKharidarTypeCode;
            }
            set
            {
                _HCKharidarTypeCode = value;
            }
        }
        /// <summary>
        /// The post code, per-city code and phone are strings, so leading zeros, as in "012345",
        /// survive where an int field would drop them.
        /// </summary>
        private string _KharidarPostCode;
        public string KharidarPostCode
        {
            get
            {
                return _KharidarPostCode;
            }
            set
            {
                _KharidarPostCode = value;
            }
        }
        private string _KharidarPerCityCode;
        public string KharidarPerCityCode
        {
            get
            {
                return _KharidarPerCityCode;
            }
            set
            {
                _KharidarPerCityCode = value;
            }
        }
        private string _KharidarTell;
        public string KharidarTell
        {
            get
            {
                return _KharidarTell;
            }
            set
            {
                _KharidarTell = value;
            }
        }
        private string _KharidarAddress;
        public string KharidarAddress
        {
            get
            {
                return _KharidarAddress;
            }
            set
            {
                _KharidarAddress = value;
            }
        }
        private string _KharidarName;
        public string KharidarName
        {
            get
            {
                return _KharidarName;
            }
            set
            {
                _KharidarName = value;
            }
        }
        /// <summary>
        /// This name is held apart from KharidarName, so callers decide how the two are joined for
        /// display.
        /// </summary>
        private string _KharidarLastNameSherkatName;
        public string KharidarLastNameSherkatName
        {
            get
            {
                return _KharidarLastNameSherkatName;
            }
            set
            {
                _KharidarLastNameSherkatName = value;
            }
        }
        /// <summary>
        /// The economic and national numbers are strings as well, and nothing here checks their
        /// length or their digits.
        /// </summary>
        private string _KharidarEconomicNO;
        public string KharidarEconomicNO
        {
            get
            {
                return _KharidarEconomicNO;
            }
            set
            {
                _KharidarEconomicNO = value;
            }
        }
        private string _KharidarNationalCode;
        public string KharidarNationalCode
        {
            get
            {
                return _KharidarNationalCode;
            }
            set
            {
                _KharidarNationalCode = value;
            }
        }
        private int _HCKharidarType1Code;
        public int HCKharidarType1Code
        {
            get
            {
                return _HCKharidarType1Code;
            }
            set
            {
                _HCKharidarType1Code = value;
            }
        }
        /// <summary>
        /// StateCode and CityCode are ints, so 0 is what an unset location reads as.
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
        /// <summary>
        /// Sarjam and Takhfif are plain bools that read false until set, and no property here
        /// reacts to them.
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
