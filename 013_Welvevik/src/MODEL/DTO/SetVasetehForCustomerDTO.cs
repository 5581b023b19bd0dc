/*
 * Holds one customer row with code, name, address, region and VasetehName, plus the decimals
 * Porsant and VasetehPorsant and a selection flag; all properties are plain pass-throughs.
 */
namespace Welvevik.MODEL.DTO
{
   public class SetVasetehForCustomerDTO
    {
        private int _CustomerId;
        private string _CustomerCode;
        private string _FullName;
        private string _Address;
        private string _RegionName;
        /// <summary>
        /// The field is spelled _vasetehName in lower case while the public name is VasetehName;
        /// the two are linked only through that property.
        /// </summary>
        private string _vasetehName;
        private decimal _Porsant;
        private decimal _VasetehPorsant;
        private bool _IsSelect;

        public int CustomerId {get => _CustomerId; set => _CustomerId = value; }
        public string CustomerCode {get => _CustomerCode; set => _CustomerCode = value;}
        public string FullName {get => _FullName; set => _FullName = value;}
        public string Address {get => _Address; set => _Address = value; }
        public string RegionName {get => _RegionName; set => _RegionName = value;}
        public string VasetehName {get => _vasetehName; set => _vasetehName = value; }
        public decimal Porsant {get => _Porsant; set => _Porsant = value;}
        public decimal VasetehPorsant {get => _VasetehPorsant; set => _VasetehPorsant = value; }
        public bool IsSelect {get => _IsSelect; set => _IsSelect = value;}
    }
}
