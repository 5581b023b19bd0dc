/*
 * Describes one product row in a grid, carrying FirstExist and FirstPurchasePrice for a product
 * along with its group, code and unit names. Each property is a plain get/set pair over its own
 * private field, with no checks, so a value reads back exactly as it was set. The Display
 * attributes only supply captions for whatever renders or exports the row.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class EditListiAvvalehDorehKalaItemGrid_DapperDATA
    {
        /// <summary>
        /// ProductId is the row's only Id, because the group and the unit are carried as names
        /// only.
        /// </summary>
        private int _ProductId;
        [Display(Name = "شماره ثابت کالا")]
        public int ProductId
        {
            get { return this._ProductId; }
            set { this._ProductId = value; }
        }

        private string _ProductMainGroupName;
        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName
        {
            get { return this._ProductMainGroupName; }
            set { this._ProductMainGroupName = value; }
        }

        private string _ProductSubGroupName;
        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName
        {
            get { return this._ProductSubGroupName; }
            set { this._ProductSubGroupName = value; }
        }

        private string _ProductCode;
        [Display(Name = "کد کالا")]
        public string ProductCode
        {
            get { return this._ProductCode; }
            set { this._ProductCode = value; }
        }

        private string _ProductFanniCode;
        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode
        {
            get { return this._ProductFanniCode; }
            set { this._ProductFanniCode = value; }
        }

        private string _ProductName;
        [Display(Name = "نام کالا")]
        public string ProductName
        {
            get { return this._ProductName; }
            set { this._ProductName = value; }
        }

        private string _UOMName;
        [Display(Name = "نام واحد")]
        public string UOMName
        {
            get { return this._UOMName; }
            set { this._UOMName = value; }
        }

        /// <summary>
        /// A decimal, so fractional amounts are kept; when unset it reads 0, the same as an
        /// explicit 0.
        /// </summary>
        private decimal _FirstExist;
        [Display(Name = "موجودی اول دوره")]
        public decimal FirstExist
        {
            get { return this._FirstExist; }
            set { this._FirstExist = value; }
        }

        /// <summary>
        /// Stored independently of FirstExist, and the class computes no line value from the two.
        /// </summary>
        private decimal _FirstPurchasePrice;
        [Display(Name = "قیمت خرید اول دوره")]
        public decimal FirstPurchasePrice
        {
            get { return this._FirstPurchasePrice; }
            set { this._FirstPurchasePrice = value; }
        }
    }
}
