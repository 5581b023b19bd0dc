/*
 * Holds one invoice line row with the same labelled fields as InvoiceXItemGrid_DapperDATA. It adds
 * one extra int, InvoiceFromMarkazId. All members are plain auto-properties with DataAnnotations
 * Display labels, so totals, discounts and taxes are only stored, never computed here. The
 * exception is TheProduct_SerialList, which creates its backing list on first read. A row can
 * collect Product_SerialInInvoiceGrid_DapperDATA entries without a prior null check.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    /// <summary>
    /// Every property has a public setter and the class keeps the default parameterless
    /// constructor, so a row can be filled member by member. Unset ints and decimals read 0, and
    /// unset strings read null.
    /// </summary>
    public class InvoiceYItemGrid_DapperDATA
    {
        /// <summary>
        /// Backing field for TheProduct_SerialList. It stays null until the getter runs or the
        /// setter assigns a value.
        /// </summary>
        private List<Product_SerialInInvoiceGrid_DapperDATA> _theProduct_SerialList;

        /// <summary>
        /// Unlike the other ids, this one is long, a 64-bit value. It defaults to 0 when not set.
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
        /// Few and FewInUOM are decimal, so a quantity like 1.75 is kept exactly. The box count
        /// FewBox is an int.
        /// </summary>
        [Display(Name = "تعداد")]
        public decimal Few { get; set; }

        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }

        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }

        /// <summary>
        /// Prices, percentages and amounts are decimal, which avoids the binary rounding double
        /// would apply to values like 0.1.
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
        /// This is the one member this row type has beyond InvoiceXItemGrid_DapperDATA. As an int
        /// it reads 0 when no value has been assigned.
        /// </summary>
        [Display(Name = "شماره ثابت فاکتور مرکز")]
        public int InvoiceFromMarkazId { set; get; }





        /// <summary>
        /// The getter never returns null. When the field is null, for example on a new row or after
        /// null was set, it creates an empty list and stores it before returning. Repeated reads
        /// then return the same list, and entries added to it persist.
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
            // The setter keeps the caller's list reference as given rather than a copy, so edits
            // made through either reference show up in both.
            set
            {
                _theProduct_SerialList = value;
            }
        }
    }
}
