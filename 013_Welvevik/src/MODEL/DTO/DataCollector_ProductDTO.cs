/*
 * Holds one product row for a selection list: a numeric id, an IsSelect flag, code and name text,
 * a decimal sale price and a picture as raw bytes. Backing fields are grouped after the id and
 * each property passes its value through unchanged.
 */
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class DataCollector_ProductDTO
    {
        #region DataCollector_Product Fields

        private int _ProductId;
            public int ProductId
            {
                get { return _ProductId; }
                set { _ProductId = value; }
            }

            private string _ProductCode;
            private string _ProductName;
            /// <summary>
            /// SalePrice is decimal, so base-ten amounts are stored without binary rounding; an
            /// unset price reads 0.
            /// </summary>
            private decimal _SalePrice;
            /// <summary>
            /// ProductPicture keeps the array reference it is given and the getter returns that
            /// same array, so changing its bytes elsewhere changes what this row holds; it is null
            /// until set.
            /// </summary>
            private byte[] _ProductPicture;
        

            /// <summary>
            /// IsSelect starts false, so a new product row is unselected.
            /// </summary>
            private bool _IsSelect;


            public bool IsSelect
            {
                get { return _IsSelect; }
                set { _IsSelect = value; }
            }
            public string ProductCode
            {
                get { return _ProductCode; }
                set { _ProductCode = value; }
            }

            public string ProductName
            {
                get { return _ProductName; }
                set { _ProductName = value; }
            }

            public decimal SalePrice
            {
                get { return _SalePrice; }
                set { _SalePrice = value; }
            }

            public byte[] ProductPicture
            {
                get { return _ProductPicture; }
                set { _ProductPicture = value; }
            }

        
        #endregion DataCollector_Product Fields

      

              
    }


    
}
