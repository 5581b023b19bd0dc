using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    #region InvoicePItemGrid_DapperDATA



    /// <summary>
    /// Grid row for a pre-invoice line. PreInvoiceItemId is a long and has no Display attribute, so
    /// it carries no caption. Product_AnbarId, UOMId and AnbarId are ints even though their labels
    /// read as names, and ProductName has the same label as Product_AnbarId. Code that looks
    /// columns up by caption cannot tell these two apart.
    /// </summary>
    public class InvoicePItemGrid_DapperDATA
    {

        /// <summary>
        /// شماره ثابت
        /// </summary>
        public long PreInvoiceItemId { get; set; }
        /// <summary>
        /// نام کالا
        /// </summary>
        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get; set; }

        /// <summary>
        /// نام انبار
        /// </summary>
        [Display(Name = "نام انبار")]
        public int AnbarId { get; set; }

        /// <summary>
        /// شماره ثابت کالا
        /// </summary>
        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get; set; }

        /// <summary>
        /// جستجوی چند کلمه ای نام کالا
        /// </summary> 
        [Display(Name = "جستجوی چند کلمه ای نام کالا")]
        public string MultiSearchProductName { get; set; }

        /// <summary>
        /// شماره ثابت واحد سنجش
        /// </summary>
        [Display(Name = "شماره ثابت واحد سنجش")]
        public int BaseUOMId { get; set; }

        /// <summary>
        /// نام واحد 
        /// </summary>
        [Display(Name = "نام واحد")]
        public int UOMId { get; set; }

        /// <summary>
        /// نام گروه اصلی کالا
        /// </summary> 
        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }

        /// <summary>
        /// نام زیر گروه کالا 
        /// </summary> 
        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }

        /// <summary>
        /// کد کالا
        /// </summary>
        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }

        /// <summary>
        /// کد کالا
        /// </summary>
        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode { get; set; }

        /// <summary>
        /// نام کالا
        /// </summary>
        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }

        /// <summary>
        /// تعداد
        /// </summary>
        [Display(Name = "تعداد")]
        public decimal Few { get; set; }

        /// <summary>
        /// تعداد در واحد
        /// </summary>
        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }

        /// <summary>
        /// نام واحد سنجش
        /// </summary>
        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }

        /// <summary>
        /// قیمت
        /// </summary>
        [Display(Name = "قیمت")]
        public decimal Price { get; set; }

        /// <summary>
        /// جمع ناخالص
        /// </summary>
        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice { get; set; }

        /// <summary>
        /// درصد تخفیف
        /// </summary>
        [Display(Name = "درصد تخفیف")]
        public decimal DiscountPercent { get; set; }

        /// <summary>
        /// مبلغ تخفیف
        /// </summary>
        [Display(Name = "مبلغ تخفیف")]
        public decimal DiscountValue { get; set; }
        /// <summary>
        /// جمع قبل از مالیات عوارض
        /// </summary>
        [Display(Name = "جمع قبل از مالیات عوارض")]
        public decimal TotalBeforMaliatAvarez { get; set; }
        /// <summary>
        /// مالیات
        /// </summary>
        [Display(Name = "مالیات")]
        public decimal Maliat { get; set; }

        /// <summary>
        /// عوارض
        /// </summary>
        [Display(Name = "عوارض")]
        public decimal Avarez { get; set; }

        /// <summary>
        /// جمع خالص
        /// </summary>
        [Display(Name = "جمع خالص")]
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// توضیحات
        /// </summary> 
        [Display(Name = "توضیحات")]
        public string Description { get; set; }

        /// <summary>
        /// آخرین قیمت خرید
        /// </summary>
        [Display(Name = "آخرین قیمت خرید")]
        public decimal PurchasePrice { get; set; }

        /// <summary>
        /// میانگین قیمت خرید
        /// </summary>
        [Display(Name = "میانگین قیمت خرید")]
        public decimal AvePurchasePrice { get; set; }

        /// <summary>
        /// مکان در انبار
        /// </summary>
        [Display(Name = "مکان")]
        public string Makan { get; set; }
    }
    #endregion
    #region InvoiceQItemGrid


    /// <summary>
    /// Grid row for a sales document line. Besides the price fields it holds dimensions (Arz, Tool,
    /// ProductArea), a box count, weight, serial search text, and a per-row serial list. The only
    /// total shown is TotalPrice; this row has no discount or tax columns.
    /// </summary>
    public class InvoiceQItemGrid_DapperDATA
    {
        /// <summary>
        /// شماره ثابت سطر سند فروش
        /// </summary>
        public long InvoiceItemId { get; set; }

        /// <summary>
        /// نام کالا
        /// </summary>
        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get; set; }
        /// <summary>
        /// نام انبار
        /// </summary>
        [Display(Name = "نام انبار")]
        public int AnbarId { get; set; }


        /// <summary>
        /// شماره ثابت کالا
        /// </summary>
        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get; set; }

        /// <summary>
        /// جستجوی چند کلمه ای نام کالا
        /// </summary> 
        [Display(Name = "جستجوی چند کلمه ای نام کالا")]
        public string MultiSearchProductName { get; set; }


        /// <summary>
        /// شماره ثابت واحد سنجش
        /// </summary>
        [Display(Name = "شماره ثابت واحد سنجش")]
        public int BaseUOMId { get; set; }

        /// <summary>
        /// نام واحد 
        /// </summary>
        [Display(Name = "نام واحد")]
        public int UOMId { get; set; }

        /// <summary>
        /// نام گروه اصلی کالا
        /// </summary> 
        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }

        /// <summary>
        /// نام زیر گروه کالا 
        /// </summary> 
        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }

        /// <summary>
        /// کد کالا
        /// </summary>
        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }

        /// <summary>
        /// کد کالا
        /// </summary>
        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode { get; set; }

        /// <summary>
        /// نام کالا
        /// </summary>
        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }

        /// <summary>
        /// تعداد
        /// </summary>
        [Display(Name = "تعداد")]
        public decimal Few { get; set; }

        /// <summary>
        /// تعداد در واحد
        /// </summary>
        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }

        /// <summary>
        /// نام واحد سنجش
        /// </summary>
        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }

        /// <summary>
        /// قیمت
        /// </summary>
        [Display(Name = "قیمت")]
        public decimal Price { get; set; }


        /// <summary>
        /// جمع خالص
        /// </summary>
        [Display(Name = "جمع خالص")]
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// توضیحات
        /// </summary> 
        [Display(Name = "توضیحات")]
        public string Description { get; set; }

        /// <summary>
        /// عرض
        /// </summary>
        [Display(Name = "عرض")]
        public decimal Arz { get; set; }

        /// <summary>
        /// طول
        /// </summary>
        [Display(Name = "طول")]
        public decimal Tool { get; set; }

        /// <summary>
        /// مساحت
        /// </summary>
        [Display(Name = "مساحت")]
        public decimal ProductArea { get; set; }
        /// <summary>
        /// تعداد جعبه
        /// </summary>
        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }

        /// <summary>
        /// آخر قیمت خرید
        /// </summary>
        [Display(Name = "آخرین قیمت خرید")]
        public decimal PurchasePrice { get; set; }

        /// <summary>
        /// میانگین قیمت خرید
        /// </summary>
        [Display(Name = "میانگین قیمت خرید")]
        public decimal AvePurchasePrice { get; set; }


        /// <summary>
        /// جستجوی سریال کالا
        /// </summary> 
        [Display(Name = "جستجوی سریال کالا")]
        public string SearchByProductSerial { get; set; }

        /// <summary>
        /// سریال کالا
        /// </summary>
        [Display(Name = "سریال کالا")]
        public string ProductSerial { get; set; }


        /// <summary>
        /// سرفصل مرتبط به هزینه مصرفی
        /// </summary>
        [Display(Name = "سرفصل مرتبط به هزینه مصرفی")]
        public int SarfaslIdForMasrafi { get; set; }
        /// <summary>
        /// وزن
        /// </summary>
        [Display(Name = "وزن")]
        public decimal Vazn { get; set; }

        /// <summary>
        /// Backing field for TheProduct_SerialList. It stays null until the first read. Read the
        /// serials through the property rather than this field so the null case is handled.
        /// </summary>
        private System.Collections.Generic.List<Product_SerialInInvoiceGrid_DapperDATA> _theProduct_SerialList = null;
        /// <summary>
        /// لیست سریال کالاها در سند
        /// </summary>
        public System.Collections.Generic.List<Product_SerialInInvoiceGrid_DapperDATA> TheProduct_SerialList
        {
            // The getter never returns null: reading the property on a new row, or after it was
            // set to null, creates an empty list. Code that fills the grid can call Add on it
            // without checking first.
            get
            {
                // The list is built only on first read, so rows that never carry serials do not
                // get one. It is created once per row object and then kept.
                if (_theProduct_SerialList == null)
                {
                    // A fresh empty list belongs to this row alone. Rows never share a list unless
                    // the same instance is handed to more than one row through the setter.
                    _theProduct_SerialList = new System.Collections.Generic.List<Product_SerialInInvoiceGrid_DapperDATA>();
                }
                // The same list instance comes back on every read, so items added through one
                // reference show up through every other reference to this property.
                return _theProduct_SerialList;
            }
            // The assigned list is stored as given, and the row then shares it with the caller.
            // Assigning null does not leave the property null: the next read replaces it with a
            // new empty list, and any serials held before are no longer reachable from this row.
            set { _theProduct_SerialList = value; }
        }
        /// <summary>
        /// فی تولید کننده
        /// </summary>
        [Display(Name = "فی تولید کننده")]
        public decimal PhiTolidKonandeh { get; set; }

        /// <summary>
        /// درصد سود تولید کننده
        /// </summary>
        [Display(Name = "درصد سود تولید کننده")]
        public decimal TolidKonandehSoodPercent { get; set; }

        /// <summary>
        /// درصد سود خرده فروشی
        /// </summary>
        [Display(Name = "درصد سود خرده فروشی")]
        public decimal KhordehForoshiSoodPercent { get; set; }
    }
    #endregion
    #region InvoiceRItemGrid

    /// <summary>
    /// Grid row for a return line. It has no MultiSearchProductName. ProductId is labelled with the
    /// product-name caption rather than the fixed-number one, and that caption is shared with
    /// Product_AnbarId and ProductName. It adds JozPrice and MasrafkonandehPrice next to Price.
    /// </summary>
    public class InvoiceRItemGrid_DapperDATA
    {
        /// <summary>
        /// شماره ثابت سطر سند فروش
        /// </summary>
        public long InvoiceItemId { get; set; }
        /// <summary>
        /// نام کالا
        /// </summary>
        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get; set; }
        /// <summary>
        /// نام انبار
        /// </summary>
        [Display(Name = "نام انبار")]
        public int AnbarId { get; set; }


        /// <summary>
        /// نام کالا
        /// </summary>
        [Display(Name = "نام کالا")]
        public int ProductId { get; set; }

        /// <summary>
        /// واحد سنجش
        /// </summary>
        [Display(Name = "واحد سنجش")]
        public int BaseUOMId { get; set; }

        /// <summary>
        /// نام واحد  
        /// </summary>
        [Display(Name = "نام واحد")]
        public int UOMId { get; set; }

        /// <summary>
        /// نام گروه اصلی کالا
        /// </summary> 
        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }

        /// <summary>
        /// نام زیر گروه کالا 
        /// </summary> 
        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }

        /// <summary>
        /// کد کالا
        /// </summary>
        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }

        /// <summary>
        /// کد کالا
        /// </summary>
        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode { get; set; }

        /// <summary>
        /// نام کالا
        /// </summary>
        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }

        /// <summary>
        /// تعداد
        /// </summary>
        [Display(Name = "تعداد")]
        public decimal Few { get; set; }

        /// <summary>
        /// تعداد در واحد
        /// </summary>
        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }

        /// <summary>
        /// نام واحد سنجش
        /// </summary>
        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }

        /// <summary>
        /// قیمت جزء
        /// </summary>
        [Display(Name = "قیمت جزء")]
        public Decimal JozPrice { get; set; }


        /// <summary>
        /// قیمت
        /// </summary>
        [Display(Name = "قیمت")]
        public decimal Price { get; set; }

        /// <summary>
        /// جمع ناخالص
        /// </summary>
        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice { get; set; }

        /// <summary>
        /// درصد تخفیف
        /// </summary>
        [Display(Name = "درصد تخفیف")]
        public decimal DiscountPercent { get; set; }

        /// <summary>
        /// مبلغ تخفیف
        /// </summary>
        [Display(Name = "مبلغ تخفیف")]
        public decimal DiscountValue { get; set; }
        /// <summary>
        /// جمع قبل از مالیات عوارض
        /// </summary>
        [Display(Name = "جمع قبل از مالیات عوارض")]
        public decimal TotalBeforMaliatAvarez { get; set; }
        /// <summary>
        /// مالیات
        /// </summary>
        [Display(Name = "مالیات")]
        public decimal Maliat { get; set; }

        /// <summary>
        /// عوارض
        /// </summary>
        [Display(Name = "عوارض")]
        public decimal Avarez { get; set; }

        /// <summary>
        /// جمع خالص
        /// </summary>
        [Display(Name = "جمع خالص")]
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// توضیحات
        /// </summary> 
        [Display(Name = "توضیحات")]
        public string Description { get; set; }

        /// <summary>
        /// قیمت مصرف کنده
        /// </summary>
        [Display(Name = "قیمت مصرف کننده")]
        public decimal MasrafkonandehPrice { get; set; }


        /// <summary>
        /// آخرین قیمت خرید
        /// </summary>
        [Display(Name = "آخرین قیمت خرید")]
        public decimal PurchasePrice { get; set; }

        /// <summary>
        /// میانگین قیمت خرید
        /// </summary>
        [Display(Name = "میانگین قیمت خرید")]
        public decimal AvePurchasePrice { get; set; }
        /// <summary>
        /// فی تولید کننده
        /// </summary>
        [Display(Name = "فی تولید کننده")]
        public decimal PhiTolidKonandeh { get; set; }

        /// <summary>
        /// درصد سود تولید کننده
        /// </summary>
        [Display(Name = "درصد سود تولید کننده")]
        public decimal TolidKonandehSoodPercent { get; set; }

        /// <summary>
        /// درصد سود خرده فروشی
        /// </summary>
        [Display(Name = "درصد سود خرده فروشی")]
        public decimal KhordehForoshiSoodPercent { get; set; }

    }
    #endregion
    #region InvoiceSItemGrid

    /// <summary>
    /// Grid row for a quick-sale line. The row id is an int here, while the pre-invoice and sales
    /// rows use long. It carries a receipt id (GhabzId) and start, end and duration values, all
    /// held as strings, so no time parsing or checking happens in this class.
    /// </summary>
    public class InvoiceSItemGrid_DapperDATA
    {
        /// <summary>
        /// شماره ثابت سطر سند فروش
        /// </summary>
        public int SpeedInvoiceItemId { get; set; }
        /// <summary>
        /// نام کالا
        /// </summary>
        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get; set; }
        /// <summary>
        /// نام انبار
        /// </summary>
        [Display(Name = "نام انبار")]
        public int AnbarId { get; set; }


        /// <summary>
        /// شماره ثابت کالا
        /// </summary>
        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get; set; }

        /// <summary>
        /// جستجوی چند کلمه ای نام کالا
        /// </summary> 
        [Display(Name = "جستجوی چند کلمه ای نام کالا")]
        public string MultiSearchProductName { get; set; }


        /// <summary>
        /// شماره ثابت واحد سنجش
        /// </summary>
        [Display(Name = "شماره ثابت واحد سنجش")]
        public int BaseUOMId { get; set; }

        /// <summary>
        /// نام واحد 
        /// </summary>
        [Display(Name = "نام واحد")]
        public int UOMId { get; set; }

        /// <summary>
        /// نام گروه اصلی کالا
        /// </summary> 
        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }

        /// <summary>
        /// نام زیر گروه کالا 
        /// </summary> 
        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }

        /// <summary>
        /// کد کالا
        /// </summary>
        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }

        /// <summary>
        /// کد کالا
        /// </summary>
        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode { get; set; }

        /// <summary>
        /// نام کالا
        /// </summary>
        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }

        /// <summary>
        /// تعداد
        /// </summary>
        [Display(Name = "تعداد")]
        public decimal Few { get; set; }

        /// <summary>
        /// تعداد در واحد
        /// </summary>
        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }

        /// <summary>
        /// نام واحد سنجش
        /// </summary>
        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }

        /// <summary>
        /// قیمت
        /// </summary>
        [Display(Name = "قیمت")]
        public decimal Price { get; set; }

        /// <summary>
        /// جمع ناخالص
        /// </summary>
        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice { get; set; }

        /// <summary>
        /// درصد تخفیف
        /// </summary>
        [Display(Name = "درصد تخفیف")]
        public decimal DiscountPercent { get; set; }

        /// <summary>
        /// مبلغ تخفیف
        /// </summary>
        [Display(Name = "مبلغ تخفیف")]
        public decimal DiscountValue { get; set; }
        /// <summary>
        /// جمع قبل از مالیات عوارض
        /// </summary>
        [Display(Name = "جمع قبل از مالیات عوارض")]
        public decimal TotalBeforMaliatAvarez { get; set; }
        /// <summary>
        /// مالیات
        /// </summary>
        [Display(Name = "مالیات")]
        public decimal Maliat { get; set; }

        /// <summary>
        /// عوارض
        /// </summary>
        [Display(Name = "عوارض")]
        public decimal Avarez { get; set; }

        /// <summary>
        /// جمع خالص
        /// </summary>
        [Display(Name = "جمع خالص")]
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// توضیحات
        /// </summary> 
        [Display(Name = "توضیحات")]
        public string Description { get; set; }
        /// <summary>
        /// آخرین قیمت خرید
        /// </summary>
        [Display(Name = "آخرین قیمت خرید")]
        public decimal PurchasePrice { get; set; }

        /// <summary>
        /// میانگین قیمت خرید
        /// </summary>
        [Display(Name = "میانگین قیمت خرید")]
        public decimal AvePurchasePrice { get; set; }


        /// <summary>
        /// شماره ثابت قبض
        /// </summary>
        [Display(Name = "شماره ثابت قبض")]
        public long GhabzId { get; set; }

        /// <summary>
        /// زمان شروع
        /// </summary>
        [Display(Name = "زمان شروع")]
        public string FirstTime { get; set; }

        /// <summary>
        /// زمان پایان
        /// </summary>
        [Display(Name = "زمان پایان")]
        public string EndTime { get; set; }

        /// <summary>
        /// مدت استفاده
        /// </summary>
        [Display(Name = "مدت استفاده")]
        public string TimeWork { get; set; }
        /// <summary>
        /// تعداد جعبه
        /// </summary>
        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }
        /// <summary>
        /// وزن
        /// </summary>
        [Display(Name = "وزن")]
        public decimal Vazn { get; set; }
        /// <summary>
        /// Unlike the same field in the other row classes, this one has no Display attribute, so
        /// anything that reads column captions from Display names finds no Persian label here.
        /// </summary>
        public decimal PhiTolidKonandeh { get; set; }
        /// <summary>
        /// Has no Display attribute, so there is no caption for this column from the annotations.
        /// </summary>
        public decimal TolidKonandehSoodPercent { get; set; }
        /// <summary>
        /// Has no Display attribute, so there is no caption for this column from the annotations.
        /// </summary>
        public decimal KhordehForoshiSoodPercent { get; set; }
        /// <summary>
        /// قیمت مصرف کنده
        /// </summary>
        [Display(Name = "قیمت مصرف کننده")]
        public decimal MasrafkonandehPrice { get; set; }
        /// <summary> the row buttons InvoiceS2Form's grid shows (less, more, delete), as the kiosk's rows have them </summary>
        [Display(Name = "کم")] public string MinusRow { get; set; }
        [Display(Name = "اضافه")] public string PlusRow { get; set; }
        [Display(Name = "حذف")] public string DelRow { get; set; }
    }
    #endregion
    #region InvoiceSKioskItemGrid

    /// <summary>
    /// Grid row for a kiosk quick-sale line. It has the same fields as InvoiceSItemGrid_DapperDATA
    /// except MasrafkonandehPrice. Its MinusRow, PlusRow and DelRow are
    /// strings captioned for the minus, plus and delete grid actions, not stored amounts.
    /// </summary>
    public class InvoiceSKioskItemGrid_DapperDATA
    {
        /// <summary>
        /// شماره ثابت سطر سند فروش
        /// </summary>
        public int SpeedInvoiceItemId { get; set; }
        /// <summary>
        /// نام کالا
        /// </summary>
        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get; set; }
        /// <summary>
        /// نام انبار
        /// </summary>
        [Display(Name = "نام انبار")]
        public int AnbarId { get; set; }


        /// <summary>
        /// شماره ثابت کالا
        /// </summary>
        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get; set; }

        /// <summary>
        /// جستجوی چند کلمه ای نام کالا
        /// </summary> 
        [Display(Name = "جستجوی چند کلمه ای نام کالا")]
        public string MultiSearchProductName { get; set; }


        /// <summary>
        /// شماره ثابت واحد سنجش
        /// </summary>
        [Display(Name = "شماره ثابت واحد سنجش")]
        public int BaseUOMId { get; set; }

        /// <summary>
        /// نام واحد 
        /// </summary>
        [Display(Name = "نام واحد")]
        public int UOMId { get; set; }

        /// <summary>
        /// نام گروه اصلی کالا
        /// </summary> 
        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }

        /// <summary>
        /// نام زیر گروه کالا 
        /// </summary> 
        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }

        /// <summary>
        /// کد کالا
        /// </summary>
        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }

        /// <summary>
        /// کد کالا
        /// </summary>
        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode { get; set; }

        /// <summary>
        /// نام کالا
        /// </summary>
        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }

        /// <summary>
        /// تعداد
        /// </summary>
        [Display(Name = "تعداد")]
        public decimal Few { get; set; }

        /// <summary>
        /// تعداد در واحد
        /// </summary>
        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }

        /// <summary>
        /// نام واحد سنجش
        /// </summary>
        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }

        /// <summary>
        /// قیمت
        /// </summary>
        [Display(Name = "قیمت")]
        public decimal Price { get; set; }

        /// <summary>
        /// جمع ناخالص
        /// </summary>
        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice { get; set; }

        /// <summary>
        /// درصد تخفیف
        /// </summary>
        [Display(Name = "درصد تخفیف")]
        public decimal DiscountPercent { get; set; }

        /// <summary>
        /// مبلغ تخفیف
        /// </summary>
        [Display(Name = "مبلغ تخفیف")]
        public decimal DiscountValue { get; set; }
        /// <summary>
        /// جمع قبل از مالیات عوارض
        /// </summary>
        [Display(Name = "جمع قبل از مالیات عوارض")]
        public decimal TotalBeforMaliatAvarez { get; set; }
        /// <summary>
        /// مالیات
        /// </summary>
        [Display(Name = "مالیات")]
        public decimal Maliat { get; set; }

        /// <summary>
        /// عوارض
        /// </summary>
        [Display(Name = "عوارض")]
        public decimal Avarez { get; set; }

        /// <summary>
        /// جمع خالص
        /// </summary>
        [Display(Name = "جمع خالص")]
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// توضیحات
        /// </summary> 
        [Display(Name = "توضیحات")]
        public string Description { get; set; }
        /// <summary>
        /// آخرین قیمت خرید
        /// </summary>
        [Display(Name = "آخرین قیمت خرید")]
        public decimal PurchasePrice { get; set; }

        /// <summary>
        /// میانگین قیمت خرید
        /// </summary>
        [Display(Name = "میانگین قیمت خرید")]
        public decimal AvePurchasePrice { get; set; }


        /// <summary>
        /// شماره ثابت قبض
        /// </summary>
        [Display(Name = "شماره ثابت قبض")]
        public long GhabzId { get; set; }

        /// <summary>
        /// زمان شروع
        /// </summary>
        [Display(Name = "زمان شروع")]
        public string FirstTime { get; set; }

        /// <summary>
        /// زمان پایان
        /// </summary>
        [Display(Name = "زمان پایان")]
        public string EndTime { get; set; }

        /// <summary>
        /// مدت استفاده
        /// </summary>
        [Display(Name = "مدت استفاده")]
        public string TimeWork { get; set; }
        /// <summary>
        /// تعداد جعبه
        /// </summary>
        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }
        /// <summary>
        /// وزن
        /// </summary>
        [Display(Name = "وزن")]
        public decimal Vazn { get; set; }
        /// <summary>
        /// Has no Display attribute here, while InvoiceWItemGrid_DapperDATA gives it the
        /// producer-price label.
        /// </summary>
        public decimal PhiTolidKonandeh { get; set; }
        /// <summary>
        /// Has no Display attribute, so there is no caption for this column from the annotations.
        /// </summary>
        public decimal TolidKonandehSoodPercent { get; set; }
        /// <summary>
        /// Has no Display attribute, so there is no caption for this column from the annotations.
        /// </summary>
        public decimal KhordehForoshiSoodPercent { get; set; }
        /// <summary>
        /// کم
        /// </summary>
        [Display(Name = "کم")]
        public string MinusRow { get; set; }
        /// <summary>
        /// اضافه
        /// </summary>
        [Display(Name = "اضافه")]
        public string PlusRow { get; set; }
        /// <summary>
        /// حذف
        /// </summary>
        [Display(Name = "حذف")]
        public string DelRow { get; set; }
    }
    #endregion
    #region InvoiceVasetehForm

    /// <summary>
    /// Form row for one intermediary on an invoice. Price is captioned as the work value,
    /// SahmVaseteh as the commission percent, and Porsant as the commission amount. This class does
    /// not compute Porsant from the other two fields, so keeping them consistent is the caller's
    /// job.
    /// </summary>
    public class InvoiceVasetehFormDATA
    {
        /// <summary>
        /// شماره ثابت
        /// </summary>
        [Display(Name = "شماره ثابت")]
        public int InvoiceVasetehId { get; set; }


        /// <summary>
        /// شماره ثابت واسطه
        /// </summary>
        [Display(Name = "شماره ثابت واسطه")]
        public int VasetehId { get; set; }

        /// <summary>
        /// نام واسطه
        /// </summary>
        [Display(Name = "نام واسطه")]
        public string VasetehName { get; set; }

        /// <summary>
        /// ارزش کار
        /// </summary>
        [Display(Name = "ارزش کار واسطه")]
        public decimal Price { get; set; }

        /// <summary>
        /// سهم واسطه معامله
        /// </summary>
        [Display(Name = "درصد پورسانت")]
        public decimal SahmVaseteh { get; set; }

        /// <summary>
        /// پورسانت
        /// </summary>
        [Display(Name = "مبلغ پورسانت")]
        public decimal Porsant { get; set; }


        /// <summary>
        /// متن سطری سند
        /// </summary>
        [Display(Name = "توضیح سطری سند")]
        public string CommentLinePlus { get; set; }



        /// <summary>
        /// کد سرفصل مرتبط به مخارج
        /// </summary>
        [Display(Name = "کد سرفصل مرتبط")]
        public string HazinehSarfaslCode { get; set; }

        /// <summary>
        /// نام سرفصل مرتبط به مخارج
        /// </summary>
        [Display(Name = "نام سرفصل مرتبط")]
        public string HazinehSarfaslName { get; set; }
    }
    /// <summary>
    /// Light row pairing an invoice id with an intermediary name. It uses explicit backing fields
    /// and no Display attributes, so it supplies no captions.
    /// </summary>
    public class InvoiceVaseteh_DapperDATA
    {
        /// <summary>
        /// Plain backing field; the property reads and writes it with no checks.
        /// </summary>
        private int _InvoiceId;
        /// <summary>
        /// The invoice id is an int here, while some item rows in this file use long ids.
        /// </summary>
        public int InvoiceId { get { return _InvoiceId; } set { _InvoiceId = value; } }

        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        private string _VasetehName;
        /// <summary>
        /// Stored as given; null and empty values are not rejected.
        /// </summary>
        public string VasetehName { get { return _VasetehName; } set { _VasetehName = value; } }
    }
    #endregion

    /// <summary>
    /// Grid row for a warehouse document line. It has no MultiSearchProductName and no serial
    /// fields. It keeps the discount and tax columns, and the producer price and profit-percent
    /// fields here carry Display captions.
    /// </summary>
    public class InvoiceWItemGrid_DapperDATA
    {
        /// <summary>
        /// شماره ثابت سطر سند فروش
        /// </summary>
        public int SpeedInvoiceItemId { get; set; }
        /// <summary>
        /// نام کالا
        /// </summary>
        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get; set; }
        /// <summary>
        /// نام انبار
        /// </summary>
        [Display(Name = "نام انبار")]
        public int AnbarId { get; set; }


        /// <summary>
        /// شماره ثابت کالا
        /// </summary>
        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get; set; }



        /// <summary>
        /// شماره ثابت واحد سنجش
        /// </summary>
        [Display(Name = "شماره ثابت واحد سنجش")]
        public int BaseUOMId { get; set; }

        /// <summary>
        /// نام واحد 
        /// </summary>
        [Display(Name = "نام واحد")]
        public int UOMId { get; set; }

        /// <summary>
        /// نام گروه اصلی کالا
        /// </summary> 
        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }

        /// <summary>
        /// نام زیر گروه کالا 
        /// </summary> 
        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }

        /// <summary>
        /// کد کالا
        /// </summary>
        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }

        /// <summary>
        /// کد کالا
        /// </summary>
        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode { get; set; }

        /// <summary>
        /// نام کالا
        /// </summary>
        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }

        /// <summary>
        /// تعداد
        /// </summary>
        [Display(Name = "تعداد")]
        public decimal Few { get; set; }

        /// <summary>
        /// تعداد در واحد
        /// </summary>
        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }

        /// <summary>
        /// نام واحد سنجش
        /// </summary>
        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }

        /// <summary>
        /// قیمت
        /// </summary>
        [Display(Name = "قیمت")]
        public decimal Price { get; set; }

        /// <summary>
        /// جمع ناخالص
        /// </summary>
        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice { get; set; }

        /// <summary>
        /// درصد تخفیف
        /// </summary>
        [Display(Name = "درصد تخفیف")]
        public decimal DiscountPercent { get; set; }

        /// <summary>
        /// مبلغ تخفیف
        /// </summary>
        [Display(Name = "مبلغ تخفیف")]
        public decimal DiscountValue { get; set; }
        /// <summary>
        /// جمع قبل از مالیات عوارض
        /// </summary>
        [Display(Name = "جمع قبل از مالیات عوارض")]
        public decimal TotalBeforMaliatAvarez { get; set; }
        /// <summary>
        /// مالیات
        /// </summary>
        [Display(Name = "مالیات")]
        public decimal Maliat { get; set; }

        /// <summary>
        /// عوارض
        /// </summary>
        [Display(Name = "عوارض")]
        public decimal Avarez { get; set; }

        /// <summary>
        /// جمع خالص
        /// </summary>
        [Display(Name = "جمع خالص")]
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// توضیحات
        /// </summary> 
        [Display(Name = "توضیحات")]
        public string Description { get; set; }
        /// <summary>
        /// آخرین قیمت خرید
        /// </summary>
        [Display(Name = "آخرین قیمت خرید")]
        public decimal PurchasePrice { get; set; }

        /// <summary>
        /// میانگین قیمت خرید
        /// </summary>
        [Display(Name = "میانگین قیمت خرید")]
        public decimal AvePurchasePrice { get; set; }

        /// <summary>
        /// تعداد جعبه
        /// </summary>
        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }
        /// <summary>
        /// وزن
        /// </summary>
        [Display(Name = "وزن")]
        public decimal Vazn { get; set; }
        /// <summary>
        /// فی تولید کننده
        /// </summary>
        [Display(Name = "فی تولید کننده")]
        public decimal PhiTolidKonandeh { get; set; }

        /// <summary>
        /// درصد سود تولید کننده
        /// </summary>
        [Display(Name = "درصد سود تولید کننده")]
        public decimal TolidKonandehSoodPercent { get; set; }

        /// <summary>
        /// درصد سود خرده فروشی
        /// </summary>
        [Display(Name = "درصد سود خرده فروشی")]
        public decimal KhordehForoshiSoodPercent { get; set; }
    }
}
