/*
 * Links a Vaseteh to a product with a decimal SahmVaseteh, holding both the int ids and lazily
 * built CustomerData and ProductData objects, plus a byte-array time stamp. Each id and its object
 * are stored separately. Reading TheVaseteh or TheProduct fills in an empty object when none is
 * set, but it never changes VasetehId or ProductId.
 */
namespace Welvevik.MODEL.DATA
{
    public class VasetehLevelProductDATA
    {
        private int _VasetehLevelProductId;
        public int VasetehLevelProductId
        {
            get
            {
                return _VasetehLevelProductId;
            }
            set
            {
                _VasetehLevelProductId = value;
            }
        }
        private int _VasetehId;
        public int VasetehId
        {
            get
            {
                return _VasetehId;
            }
            set
            {
                _VasetehId = value;
            }
        }
        private CustomerData _theVaseteh;
        public CustomerData TheVaseteh
        {
            get
            {
                if (_theVaseteh == null)
                {
                    _theVaseteh = new CustomerData();
                }
                return _theVaseteh;
            }
            set
            {
                _theVaseteh = value;
            }
        }


        private int _ProductId;
        public int ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                _ProductId = value;
            }
        }

        private ProductData _theProduct;
        /// <summary>
        /// This follows the same pattern as TheVaseteh: the first read with no stored ProductData
        /// creates and keeps an empty one, so callers can set its members without a null check.
        /// </summary>
        public ProductData TheProduct
        {
            get
            {
                if (_theProduct == null)
                {
                    _theProduct = new ProductData();
                }
                return _theProduct;
            }
            set
            {
                _theProduct = value;
            }
        }

        /// <summary>
        /// SahmVaseteh is a decimal, so a value like 2.5 is kept exactly, and it reads 0 until set
        /// with no range enforced here.
        /// </summary>
        private decimal _SahmVaseteh;
        public decimal SahmVaseteh
        {
            get
            {
                return _SahmVaseteh;
            }
            set
            {
                _SahmVaseteh = value;
            }
        }

        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get
            {
                return this._myTimeStamp;
            }
            set
            {
                this._myTimeStamp = value;
            }
        }

    }
}
