/*
 * Holds one row of a product search within a warehouse: ids, warehouse and product names, group
 * names, codes, two prices and a stock quantity. Each property only reads or writes its own
 * private field, so no value is checked, trimmed or converted, and a string left unset stays null.
 * The Display attributes attach a caption to each property for any UI or tool that reads
 * DataAnnotations metadata.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    /// <summary>
    /// Search result for a further invoice screen; same shape and captions as the other
    /// ProductSearchIn classes.
    /// </summary>
    public class ProductSearchInInvoiceDDapperDTO
    {
        /// <summary>
        /// Plain backing fields; setters store values unchanged.
        /// </summary>
        private int _Product_AnbarId;
        /// <summary>
        /// The three int ids default to zero when never set, so this class alone cannot tell a zero
        /// id from a missing one.
        /// </summary>
        private int _AnbarId;
        private int _ProductId;
        /// <summary>
        /// Name and code strings stay null until assigned, so readers should allow for null.
        /// </summary>
        private string _AnbarName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductFanniCode;
        private string _ProductName;
        private decimal _PurchasePrice;
        private decimal _SalePrice;
        /// <summary>
        /// Stock quantity; as a decimal it can hold fractional amounts, and no range is enforced
        /// here, so zero or negative values are stored as given.
        /// </summary>
        private decimal _Exist;
        /// <summary>
        /// Ids carry captions here, unlike ProductDTO.
        /// </summary>
        [Display(Name = "شماره ثابت ردیف")]
        public int Product_AnbarId
        {
            get { return _Product_AnbarId; }
            set { _Product_AnbarId = value; }
        }
        /// <summary>
        /// Editing a caption changes only the label metadata, not the property name that code reads
        /// and writes.
        /// </summary>
        [Display(Name = "شماره ثابت انبار")]
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        [Display(Name = "شماره ثابت کالا")]
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        [Display(Name = "نام انبار")]
        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }
        [Display(Name = "گروه اصلی")]
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }
        [Display(Name = "گروه فرعی")]
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }
        [Display(Name = "کد کالا")]
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }
        [Display(Name = "نام کالا")]
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        /// <summary>
        /// Decimal fields default to zero when never set.
        /// </summary>
        [Display(Name = "قیمت خرید")]
        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }
        [Display(Name = "قیمت فروش")]
        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }
        [Display(Name = "موجودی")]
        public decimal Exist
        {
            // Returns the stored quantity as is; nothing is derived from the prices or other
            // fields.
            get { return _Exist; }
            set { _Exist = value; }
        }
    }
}
