/*
 * Describes one price column for a product: the sell-type id, its name and its decimal price. Each
 * property uses an explicit private backing field with pass-through accessors, which behaves the
 * same as an auto-property.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class InvoicePriceColumnDTO
    {
        /// <summary>
        /// The backing fields add no validation or change notification. Setting a property stores
        /// the value unchanged.
        /// </summary>
        private int _Pro_SellTypeId;
        [Display(Name = "شماره ثابت نوع قیمت کالا")]
        public int Pro_SellTypeId
        {
            get { return _Pro_SellTypeId; }
            set { _Pro_SellTypeId = value; }
        }

        private string _SellTypeName;
        [Display(Name = "نام قیمت فروش")]
        public string SellTypeName
        {
            get { return _SellTypeName; }
            set { _SellTypeName = value; }
        }
        private decimal _Price;
        [Display(Name = "قیمت فروش")]
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }




    }
}
