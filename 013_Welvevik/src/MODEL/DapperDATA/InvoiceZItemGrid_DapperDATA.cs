/*
 * Holds a lighter invoice line row that shares the product, warehouse, unit, quantity, price, size
 * and serial fields with the X and Y row types. It has no discount, tax, broker or order fields.
 * Instead it adds SarfaslIdForHazinehZayeat. Like them, it only stores values, with
 * DataAnnotations Display labels for the UI. Its TheProduct_SerialList accessor creates its
 * backing list on first read, so serial rows can be added straight away.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceZItemGrid_DapperDATA
    {
        /// <summary>
        /// Backing field for TheProduct_SerialList. It is null until first read or set.
        /// </summary>
        private List<Product_SerialInInvoiceGrid_DapperDATA> _theProduct_SerialList;

        /// <summary>
        /// This id is long, so it holds 64-bit values. It reads 0 if unset.
        /// </summary>
        public long InvoiceItemId { get; set; }

        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get; set; }

        [Display(Name = "نام انبار")]
        public int AnbarId { get; set; }

        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get; set; }

        [Display(Name = "جستجوی چند کلمه ای نام کالا")]
        public string MultiSearchProductName { set; get; }

        [Display(Name = "شماره ثابت واحد سنجش")]
        public int BaseUOMId { get; set; }

        [Display(Name = "نام واحد")]
        public int UOMId { set; get; }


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

        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }

        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }

        /// <summary>
        /// TotalPrice is only stored. Nothing here multiplies Price by Few or applies any
        /// adjustment.
        /// </summary>
        [Display(Name = "قیمت")]
        public decimal Price { get; set; }

        [Display(Name = "جمع خالص")]
        public decimal TotalPrice { get; set; }

        [Display(Name = "توضیحات")]
        public string Description { get; set; }

        [Display(Name = "عرض")]
        public decimal Arz { get; set; }

        [Display(Name = "طول")]
        public decimal Tool { set; get; }

        [Display(Name = "مساحت")]
        public decimal ProductArea { set; get; }

        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }

        [Display(Name = "آخرین قیمت خرید")]
        public decimal PurchasePrice { get; set; }

        [Display(Name = "میانگین قیمت خرید")]
        public decimal AvePurchasePrice { get; set; }

        [Display(Name = "جستجوی سریال کالا")]
        public string SearchByProductSerial { get; set; }

        [Display(Name = "سریال کالا")]
        public string ProductSerial { get; set; }

        /// <summary>
        /// This int id is unique to this row type among the three invoice grids. It defaults to 0
        /// when not assigned.
        /// </summary>
        [Display(Name = "سرفصل مرتبط به هزینه ضایعات")]
        public int SarfaslIdForHazinehZayeat { get; set; }

        [Display(Name = "وزن")]
        public decimal Vazn { set; get; }

        [Display(Name = "فی تولید کننده")]
        public decimal PhiTolidKonandeh { set; get; }

        [Display(Name = "درصد سود تولید کننده")]
        public decimal TolidKonandehSoodPercent { set; get; }

        [Display(Name = "درصد سود خرده فروشی")]
        public decimal KhordehForoshiSoodPercent { set; get; }

        /// <summary>
        /// The getter never returns null. A null field, whether never set or explicitly cleared, is
        /// replaced by a new empty list, which is stored and returned. Every later read yields that
        /// same list, so additions persist on the row.
        /// </summary>
        public List<Product_SerialInInvoiceGrid_DapperDATA> TheProduct_SerialList
        {
            get
            {
                if (_theProduct_SerialList == null)
                {
                    _theProduct_SerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                }
                return _theProduct_SerialList;
            }
            // The setter stores the given reference directly with no copy, so later changes by the
            // caller are seen here too.
            set
            {
                _theProduct_SerialList = value;
            }
        }
    }
}
