/*
 * Holds a region's id, name, code, a decimal HazinehPeik amount and a timestamp byte array, each
 * stored in a private field without checks.
 */
namespace Welvevik.MODEL.DATA
{
    public class RegionDATA
    {
        private int _RegionId;
        private string _RegionName;
        private string _RegionCode;
        private decimal _HazinehPeik;
        private byte[] _myTimeStamp;

        public int RegionId
        {
            get { return _RegionId; }
            set { _RegionId = value; }
        }
        public string RegionName
        {
            get { return _RegionName; }
            set { _RegionName = value; }
        }
        public string RegionCode
        {
            get { return _RegionCode; }
            set { _RegionCode = value; }
        }
        public decimal HazinehPeik
        {
            get { return _HazinehPeik; }
            set { _HazinehPeik = value; }
        }
        /// <summary>
        /// The setter keeps the given array instance, so later changes to that array show through
        /// this property.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
