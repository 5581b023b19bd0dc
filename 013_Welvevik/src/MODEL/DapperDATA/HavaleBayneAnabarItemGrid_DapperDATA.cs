/*
 * Describes one item row that links a product, an Anbar and a unit, with a quantity, the last and
 * average purchase prices, and serial data. Scalar values are auto-properties, while the serial
 * list is created lazily so that readers never get null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class HavaleBayneAnabarItemGrid_DapperDATA
    {
        /// <summary>
        /// A long, while the other Ids in the row are int.
        /// </summary>
        public long InvoiceItemId { get; set; }

        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get; set; }

        [Display(Name = "شماره ثابت انبار")]
        public int AnbarId { get; set; }

        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get; set; }

        [Display(Name = "شماره ثابت واحد")]
        public int UOMId { get; set; }


        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }

        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }

        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }

        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode { get; set; }

        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }

        [Display(Name = "تعداد")]
        public decimal Few { get; set; }

        [Display(Name = "نام واحد")]
        public string UOMName { get; set; }

        /// <summary>
        /// PurchasePrice and AvePurchasePrice are kept apart, and neither is derived from the
        /// other.
        /// </summary>
        [Display(Name = "آخرین قیمت خرید")]
        public decimal PurchasePrice { get; set; }

        [Display(Name = "میانگین قیمت خرید")]
        public decimal AvePurchasePrice { get; set; }

        [Display(Name = "توضیحات")]
        public string Description { get; set; }




        /// <summary>
        /// A single serial string, separate from TheProduct_SerialList; nothing keeps the two in
        /// step.
        /// </summary>
        [Display(Name = "سریال کالا")]
        public string ProductSerial { get; set; }

        private List<Product_SerialInInvoiceGrid_DapperDATA> _theProduct_SerialList;
        public List<Product_SerialInInvoiceGrid_DapperDATA> TheProduct_SerialList
        {
            set
            {
                this._theProduct_SerialList = value;
            }
            get
            {
                // The backing field can be null, either after construction or after null is passed
                // to the setter. The first read in that state stores a new empty list, so later
                // reads return the same instance and items added through the getter are kept.
                if (this._theProduct_SerialList == null)
                {
                    this._theProduct_SerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                }
                return this._theProduct_SerialList;
            }
        }
    }
}
