/*
 * Holds one product row for a given AnbarId: ids, names, code and barcode strings, a type text, a
 * sale price, an integer PluNo and a selection flag. It has the members of ProductForDibalDTO plus
 * PluNo. The two are unrelated types, though, so one cannot be passed where the other is expected.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductForDijiDTO
    {
        private int _AnbarId;
        private int _ProductId;
        private string _AnbarName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        /// <summary>
        /// BarcodeForScale and ProductCode are set independently, and no format or length is
        /// enforced on either.
        /// </summary>
        private string _BarcodeForScale;
        private string _ProductType;
        private string _ProductName;
        private decimal _SalePrice;
        /// <summary>
        /// _PluNo is an int that defaults to 0. The class does not assign it, check it or keep it
        /// unique across rows.
        /// </summary>
        private int _PluNo;
        /// <summary>
        /// _IsSelect is false on a new object until a caller sets it.
        /// </summary>
        private bool _IsSelect;
      
       
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public string BarcodeForScale
        {
            get { return _BarcodeForScale; }
            set { _BarcodeForScale = value; }
        }

        public string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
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

        public int PluNo
        {
            get { return _PluNo; }
            set { _PluNo = value; }
        }

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }

    }
}
