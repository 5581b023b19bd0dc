/*
 * Holds one cake's id, code, name, price and active flag behind pass-through properties that store
 * exactly what is assigned.
 */
namespace Welvevik.MODEL.DTO
{
    public class CakeDTO
    {
        private int _CakeId;
        private string _CakeCode;
        private string _CakeName;
        /// <summary>
        /// Price is decimal for exact amounts and has no lower bound here.
        /// </summary>
        private decimal _Price;
        /// <summary>
        /// IsActive is text, not a bool, so any string is accepted.
        /// </summary>
        private string _IsActive;

        public int CakeId
        {
            get { return _CakeId; }
            set { _CakeId = value; }
        }

        public string CakeCode
        {
            get { return _CakeCode; }
            set { _CakeCode = value; }
        }

        public string CakeName
        {
            get { return _CakeName; }
            set { _CakeName = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public string IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
    }
}
