/*
 * Carries one product row for a pick list: store and product ids, code, name, stock, unit name,
 * sale price, purchase price, average purchase price and model. Each property wraps a private
 * field through a plain get and set with no checks, so values pass through unchanged, and the two
 * ids have no Display caption. SalePrice, PurchasePrice and AvePurchasePrice are independent
 * decimals, and nothing here compares them with each other or with Exist.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class SelectProductFromListUPGridFKRZQDTO
    {
        private int _AnbarId;
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private string _ProductCode;
        [Display(Name = "کد کالا")]
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private string _ProductName;
        [Display(Name = "نام کالا")]
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>
        /// Decimal stock figure; negative or fractional values are kept as set, since the setter
        /// does not check them.
        /// </summary>
        private decimal _Exist;
        [Display(Name = "موجودی")]
        public decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }

        private string _UOMName;
        [Display(Name = "نام واحد")]
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        private decimal _SalePrice;
        [Display(Name = "قیمت فروش")]
        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }


        private decimal _PurchasePrice;
        [Display(Name = "آخرین قیمت خرید")]
        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }

        private decimal _AvePurchasePrice;
        [Display(Name = "میانگین قیمت خرید")]
        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }

        /// <summary>
        /// A string that is null until assigned.
        /// </summary>
        private string _Model;
        [Display(Name = "مدل")]
        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }


    }
}
