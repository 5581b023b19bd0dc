/*
 * Holds one region as an id, a code, a name and a HazinehPeik amount. The only logic is in the
 * RegionCode getter, which replaces a null code with an empty string.
 */
namespace Welvevik.MODEL.DTO
{
    public class RegionDTO
    {
        private int _RegionId;
        private string _RegionCode;
        private string _RegionName;
        private decimal _HazinehPeik;

        public int RegionId
        {
            get { return _RegionId; }
            set { _RegionId = value; }
        }

        public string RegionCode
        {
            // A null field is replaced by "" and stored, so the getter never returns null. For
            // example, a new object reads RegionCode as "", and after that the field itself holds
            // "".
            get
            {
                if (_RegionCode == null)
                {
                    _RegionCode = "";
                }
                return _RegionCode;
            }
            // The setter still accepts null; the next read turns it back into "".
            set { _RegionCode = value; }
        }

        public string RegionName
        {
            get { return _RegionName; }
            set { _RegionName = value; }
        }

        public decimal HazinehPeik
        {
            get { return _HazinehPeik; }
            set { _HazinehPeik = value; }
        }

        public RegionDTO()
        {
        }
    }
}
