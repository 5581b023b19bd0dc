/*
 * Holds an id, a full name and a decimal SahmVaseteh value for one row.
 */
namespace Welvevik.MODEL.DTO
{
    public class VasetehLevelProductDTO
    {
        private int _VasetehLevelProductId;
        public int VasetehLevelProductId
        {
            get { return _VasetehLevelProductId; }
            set { _VasetehLevelProductId = value; }
        }
        private string _FullName;
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }
        /// <summary>
        /// A decimal with no range check, so a value such as 0.15 or 15 is kept as given; its scale
        /// depends on whoever fills it.
        /// </summary>
        private decimal _SahmVaseteh;
        public decimal SahmVaseteh
        {
            get { return _SahmVaseteh; }
            set { _SahmVaseteh = value; }
        }
    }
}
