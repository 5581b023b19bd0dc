/*
 * Describes one detail row of the Emtenae group: a long Radif, text fields for names, address,
 * date and amounts, int codes for state, city and HCKharidarTypeCode, and two bool flags. Each
 * value sits in a private field behind a get/set pair that stores it as given. Foroush_DetailDATA
 * and Kharid_DetailDATA keep Price and the two ArzeshAfzoodeh amounts as decimal, but this class
 * keeps its price and those amounts as strings.
 */
namespace Welvevik.MODEL.DATA.TTMSDATA
{
    public class Emtenae_DetailDATA
    {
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
        /// <summary>
        /// The date is kept as a string, not a DateTime, so no parsing or range check happens when
        /// it is set, and readers must parse it themselves.
        /// </summary>
        private string _KharidDate;
        public string KharidDate
        {
            get
            {
                return _KharidDate;
            }
            set
            {
                _KharidDate = value;
            }
        }
        /// <summary>
        /// The price is stored as text, so a value like "1500.50" is kept exactly as written, and
        /// the caller must convert it to a number before adding it up.
        /// </summary>
        private string _KharidPrice;
        public string KharidPrice
        {
            get
            {
                return _KharidPrice;
            }
            set
            {
                _KharidPrice = value;
            }
        }
        /// <summary>
        /// This is a plain bool, so an unset value reads as false, the same as an explicit false.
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
        private string _MaliatArzeshAfzoodeh;
        public string MaliatArzeshAfzoodeh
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
        private string _AvarezArzeshAfzoodeh;
        public string AvarezArzeshAfzoodeh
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
        /// StateCode and CityCode are ints that default to 0, so an unset location cannot be told
        /// apart from a real code of 0.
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
