/*
 * Describes one invoice grid line with auto-implemented properties, most of them labeled through
 * Persian Display attributes. It covers product and unit, quantities and prices, discounts, Maliat
 * and Avarez, the Vaseteh fields and Porsant, dimensions, order links, Mazad and Kasri, and the
 * PhiTolidKonandeh group. Search inputs such as MultiSearchProductName and SearchByProductSerial
 * sit on the same row as the data. The only logic is in TheProduct_SerialList, which creates an
 * empty list on its first read so callers can add serials without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceFItemGrid_DapperDATA
    {
        public long InvoiceItemId { get; set; }
        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get; set; }
        [Display(Name = "نام انبار")]
        public int AnbarId { get; set; }
        [Display(Name = "نام کالا")]
        public int ProductId { get; set; }
        /// <summary>
        /// MultiSearchProductName and SearchByProductSerial are text carried on the row; nothing
        /// here runs a search with them.
        /// </summary>
        [Display(Name = "جستجوی چند کلمه ای نام کالا")]
        public string MultiSearchProductName { get; set; }
        [Display(Name = "واحد سنجش")]
        public int BaseUOMId { get; set; }
        [Display(Name = "نام واحد")]
        public int UOMId { get; set; }
        [Display(Name = "نام گروه اصلی")]
        public String ProductMainGroupName { get; set; }
        [Display(Name = "نام گروه فرعی")]
        public String ProductSubGroupName { get; set; }
        [Display(Name = "کد کالا")]
        public String ProductCode { get; set; }
        [Display(Name = "کد فنی کالا")]
        public String ProductFanniCode { get; set; }
        [Display(Name = "نام کالا")]
        public String ProductName { get; set; }
        [Display(Name = "تعداد")]
        public Decimal Few { get; set; }
        [Display(Name = "تعداد در واحد")]
        public Decimal FewInUOM { get; set; }
        [Display(Name = "نام واحد سنجش")]
        public String BaseUOMName { get; set; }
        /// <summary>
        /// UnitMoadel is a string, unlike the int UOMId and BaseUOMId, so it holds text rather than
        /// a unit id.
        /// </summary>
        [Display(Name = "واحد معادل")]
        public String UnitMoadel { get; set; }
        [Display(Name = "قیمت جزء")]
        public Decimal JozPrice { get; set; }
        [Display(Name = "قیمت")]
        public Decimal Price { get; set; }
        [Display(Name = "جمع ناخالص")]
        public Decimal SubTotalPrice { get; set; }
        [Display(Name = "درصد تخفیف")]
        public Decimal DiscountPercent { get; set; }
        [Display(Name = "مبلغ تخفیف")]
        public Decimal DiscountValue { get; set; }
        [Display(Name = "جمع قبل از مالیات عوارض")]
        public Decimal TotalBeforMaliatAvarez { get; set; }
        [Display(Name = "مالیات")]
        public Decimal Maliat { get; set; }
        [Display(Name = "عوارض")]
        public Decimal Avarez { get; set; }
        [Display(Name = "جمع خالص")]
        public Decimal TotalPrice { get; set; }
        [Display(Name = "توضیحات")]
        public String Description { get; set; }
        [Display(Name = "نام واسطه")]
        public int VasetehId { get; set; }
        [Display(Name = "سهم واسطه")]
        public Decimal SahmVaseteh { get; set; }
        [Display(Name = "پورسانت")]
        public Decimal Porsant { get; set; }
        [Display(Name = "قیمت مصرف کننده")]
        public Decimal MasrafkonandehPrice { get; set; }
        /// <summary>
        /// Arz, Tool and ProductArea are stored separately and ProductArea is not computed here:
        /// setting Arz to 2 and Tool to 3 leaves ProductArea at whatever it held, which is 0 on a
        /// new object.
        /// </summary>
        [Display(Name = "عرض")]
        public Decimal Arz { get; set; }
        [Display(Name = "طول")]
        public Decimal Tool { get; set; }
        [Display(Name = "مساحت")]
        public Decimal ProductArea { get; set; }
        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }
        [Display(Name = "مهلت تسویه")]
        public int MohlatTasviyeh { get; set; }
        [Display(Name = "درصد از قیمت خرید")]
        public Decimal PercentFromKharid { get; set; }
        [Display(Name = "آخرین قیمت خرید")]
        public Decimal PurchasePrice { get; set; }
        [Display(Name = "میانگین قیمت خرید")]
        public Decimal AvePurchasePrice { get; set; }
        [Display(Name = "جستجوی سریال کالا")]
        public String SearchByProductSerial { get; set; }
        [Display(Name = "سریال کالا")]
        public string ProductSerial { get; set; }
        /// <summary>
        /// ProductOrderId, ProductOrderItemId and OrderNumber read as 0 until set, which is also
        /// how an unset order link looks.
        /// </summary>
        [Display(Name = "شماره ثابت سفارش")]
        public int ProductOrderId { get; set; }
        [Display(Name = "شماره ثابت اقلام سفارش")]
        public int ProductOrderItemId { get; set; }
        [Display(Name = "شماره سفارش")]
        public int OrderNumber { get; set; }
        /// <summary>
        /// MandehOfMazadKasri is stored on its own and is not derived here from Mazad and Kasri.
        /// </summary>
        [Display(Name = "مازاد")]
        public Decimal Mazad { get; set; }
        [Display(Name = "کسری")]
        public Decimal Kasri { get; set; }
        [Display(Name = "مانده مازاد و کسری")]
        public Decimal MandehOfMazadKasri { get; set; }
        [Display(Name = "وزن")]
        public Decimal Vazn { get; set; }
        [Display(Name = "فی تولید کننده")]
        public Decimal PhiTolidKonandeh { get; set; }
        [Display(Name = "درصد سود تولید کننده")]
        public Decimal TolidKonandehSoodPercent { get; set; }
        [Display(Name = "درصد سود خرده فروشی")]
        public Decimal KhordehForoshiSoodPercent { get; set; }

        /// <summary>
        /// Backing field for the serial list; it stays null until the getter or the setter first
        /// runs.
        /// </summary>
        private List<Product_SerialInInvoiceGrid_DapperDATA> _theProduct_SerialList;
        public List<Product_SerialInInvoiceGrid_DapperDATA> TheProduct_SerialList
        {
            get
            {
                // Creates the list on the first read, so the getter never returns null and each
                // instance gets its own list instead of a shared one.
                if (_theProduct_SerialList == null)
                {
                    _theProduct_SerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                }
                return _theProduct_SerialList;
            }
            set
            {
                // The setter stores the caller's list itself, so later changes made through either
                // reference affect the same list; assigning null makes the next read create a new
                // empty list.
                _theProduct_SerialList = value;
            }
        }
    }
}
