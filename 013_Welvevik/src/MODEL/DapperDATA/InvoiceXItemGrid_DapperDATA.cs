/*
 * Holds one invoice line row as plain auto-properties, each labelled through DataAnnotations
 * Display for the UI. It also holds a list of serial rows of type
 * Product_SerialInInvoiceGrid_DapperDATA. No property derives its value from another, so
 * SubTotalPrice, DiscountValue, TotalBeforMaliatAvarez and TotalPrice keep exactly what the caller
 * stores. The one accessor with logic is TheProduct_SerialList, which creates its backing list the
 * first time it is read. A row can therefore collect serials without first setting up or
 * null-checking the list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    /// <summary>
    /// The class has a parameterless constructor and public setters on every property, so a row can
    /// be filled by property name. Any int id left unset reads 0, and any string left unset reads
    /// null.
    /// </summary>
    public class InvoiceXItemGrid_DapperDATA
    {
        /// <summary>
        /// Backing store for TheProduct_SerialList. It stays null until the getter first runs or a
        /// value is assigned through the setter.
        /// </summary>
        private List<Product_SerialInInvoiceGrid_DapperDATA> _theProduct_SerialList;

        /// <summary>
        /// This id is declared long while the other ids are int, so it can hold 64-bit values. It
        /// reads 0 when unset.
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

        /// <summary>
        /// Quantities are decimal, so a fractional amount such as 2.5 is held exactly. FewBox, by
        /// contrast, is an int.
        /// </summary>
        [Display(Name = "تعداد")]
        public decimal Few { get; set; }

        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }

        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }

        /// <summary>
        /// Money and percentage fields use decimal, which keeps base-10 values such as 0.1 exact
        /// where double would round them.
        /// </summary>
        [Display(Name = "قیمت")]
        public decimal Price { get; set; }

        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice { get; set; }

        [Display(Name = "درصد تخفیف")]
        public decimal DiscountPercent { get; set; }

        [Display(Name = "مبلغ تخفیف")]
        public decimal DiscountValue { get; set; }

        [Display(Name = "جمع قبل از مالیات عوارض")]
        public decimal TotalBeforMaliatAvarez { get; set; }

        [Display(Name = "مالیات")]
        public decimal Maliat { get; set; }

        [Display(Name = "عوارض")]
        public decimal Avarez { get; set; }

        [Display(Name = "جمع خالص")]
        public decimal TotalPrice { get; set; }

        [Display(Name = "توضیحات")]
        public string Description { get; set; }

        [Display(Name = "نام واسطه")]
        public int VasetehId { get; set; }

        [Display(Name = "سهم واسطه")]
        public decimal SahmVaseteh { get; set; }

        [Display(Name = "پورسانت")]
        public decimal Porsant { set; get; }

        [Display(Name = "عرض")]
        public decimal Arz { get; set; }

        [Display(Name = "طول")]
        public decimal Tool { set; get; }

        [Display(Name = "مساحت")]
        public decimal ProductArea { set; get; }

        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }

        [Display(Name = "مهلت تسویه")]
        public int MohlatTasviyeh { get; set; }

        [Display(Name = "آخرین قیمت خرید")]
        public decimal PurchasePrice { get; set; }

        [Display(Name = "میانگین قیمت خرید")]
        public decimal AvePurchasePrice { get; set; }

        [Display(Name = "جستجوی سریال کالا")]
        public string SearchByProductSerial { get; set; }

        [Display(Name = "سریال کالا")]
        public string ProductSerial { get; set; }

        [Display(Name = "شماره ثابت سفارش")]
        public int ProductOrderId { get; set; }

        [Display(Name = "شماره ثابت اقلام سفارش")]
        public int ProductOrderItemId { get; set; }

        [Display(Name = "شماره سفارش")]
        public int OrderNumber { get; set; }

        [Display(Name = "مازاد")]
        public decimal Mazad { set; get; }

        [Display(Name = "کسری")]
        public decimal Kasri { set; get; }

        [Display(Name = "مانده مازاد و کسری")]
        public decimal MandehOfMazadKasri { set; get; }

        [Display(Name = "وزن")]
        public decimal Vazn { set; get; }

        [Display(Name = "فی تولید کننده")]
        public decimal PhiTolidKonandeh { set; get; }

        [Display(Name = "درصد سود تولید کننده")]
        public decimal TolidKonandehSoodPercent { set; get; }

        [Display(Name = "درصد سود خرده فروشی")]
        public decimal KhordehForoshiSoodPercent { set; get; }

        /// <summary>
        /// The getter never returns null. If the field is null, including after null was assigned,
        /// it creates an empty list, stores it and returns it. Later reads then return that same
        /// instance, so items added to it stay on the row.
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
            // The setter stores the caller's list reference without copying it, so later changes
            // made through either reference are seen by both.
            set
            {
                _theProduct_SerialList = value;
            }
        }
    }
}
