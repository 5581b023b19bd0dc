/*
 * Carries one line item of an invoice grid as read/write properties, each backed by its own
 * private field with no logic in between, so a read returns exactly what was last written. Persian
 * Display attributes give most properties the label that DataAnnotations-aware UI code shows for
 * them. The class computes nothing: SubTotalPrice, DiscountValue, TotalBeforMaliatAvarez and
 * TotalPrice are separate stored values, and keeping them consistent with Price, Few and
 * DiscountPercent is up to whatever fills them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceBItemGrid_DapperDATA
    {
        /// <summary>
        /// PreInvoiceItemId is the only 64-bit key here and the other ids are int, so copying it
        /// into an int needs an explicit cast.
        /// </summary>
        private long _PreInvoiceItemId;
        public long PreInvoiceItemId { get { return _PreInvoiceItemId; } set { _PreInvoiceItemId = value; } }

        /// <summary>
        /// Until assigned, every int and decimal field reads as 0 and every String field as null,
        /// so code that formats ProductName or Description should allow for null.
        /// </summary>
        private int _Product_AnbarId;
        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get { return _Product_AnbarId; } set { _Product_AnbarId = value; } }

        private int _AnbarId;
        [Display(Name = "نام انبار")]
        public int AnbarId { get { return _AnbarId; } set { _AnbarId = value; } }

        private int _ProductId;
        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get { return _ProductId; } set { _ProductId = value; } }

        private int _BaseUOMId;
        [Display(Name = "شماره ثابت واحد سنجش")]
        public int BaseUOMId { get { return _BaseUOMId; } set { _BaseUOMId = value; } }

        private int _UOMId;
        [Display(Name = "نام واحد")]
        public int UOMId { get { return _UOMId; } set { _UOMId = value; } }

        private String _ProductMainGroupName;
        [Display(Name = "نام گروه اصلی")]
        public String ProductMainGroupName { get { return _ProductMainGroupName; } set { _ProductMainGroupName = value; } }

        private String _ProductSubGroupName;
        [Display(Name = "نام گروه فرعی")]
        public String ProductSubGroupName { get { return _ProductSubGroupName; } set { _ProductSubGroupName = value; } }

        private String _ProductCode;
        [Display(Name = "کد کالا")]
        public String ProductCode { get { return _ProductCode; } set { _ProductCode = value; } }

        private String _ProductFanniCode;
        [Display(Name = "کد فنی کالا")]
        public String ProductFanniCode { get { return _ProductFanniCode; } set { _ProductFanniCode = value; } }

        private String _ProductName;
        [Display(Name = "نام کالا")]
        public String ProductName { get { return _ProductName; } set { _ProductName = value; } }

        /// <summary>
        /// Few and FewInUOM are separate decimals; nothing here converts between them or between
        /// UOMId and BaseUOMId, so changing one leaves the other as it was.
        /// </summary>
        private Decimal _Few;
        [Display(Name = "تعداد")]
        public Decimal Few { get { return _Few; } set { _Few = value; } }

        private Decimal _FewInUOM;
        [Display(Name = "تعداد در واحد")]
        public Decimal FewInUOM { get { return _FewInUOM; } set { _FewInUOM = value; } }

        private String _BaseUOMName;
        [Display(Name = "نام واحد سنجش")]
        public String BaseUOMName { get { return _BaseUOMName; } set { _BaseUOMName = value; } }

        /// <summary>
        /// Money amounts use decimal, which holds base-10 fractions exactly, so 0.1 plus 0.2 sums
        /// to exactly 0.3 rather than a nearby binary approximation.
        /// </summary>
        private Decimal _Price;
        [Display(Name = "قیمت")]
        public Decimal Price { get { return _Price; } set { _Price = value; } }

        private Decimal _SubTotalPrice;
        [Display(Name = "جمع ناخالص")]
        public Decimal SubTotalPrice { get { return _SubTotalPrice; } set { _SubTotalPrice = value; } }

        /// <summary>
        /// DiscountPercent and DiscountValue are both stored, and setting one leaves the other
        /// unchanged.
        /// </summary>
        private Decimal _DiscountPercent;
        [Display(Name = "درصد تخفیف")]
        public Decimal DiscountPercent { get { return _DiscountPercent; } set { _DiscountPercent = value; } }

        private Decimal _DiscountValue;
        [Display(Name = "مبلغ تخفیف")]
        public Decimal DiscountValue { get { return _DiscountValue; } set { _DiscountValue = value; } }

        private Decimal _TotalBeforMaliatAvarez;
        [Display(Name = "جمع قبل از مالیات عوارض")]
        public Decimal TotalBeforMaliatAvarez { get { return _TotalBeforMaliatAvarez; } set { _TotalBeforMaliatAvarez = value; } }

        private Decimal _Maliat;
        [Display(Name = "مالیات")]
        public Decimal Maliat { get { return _Maliat; } set { _Maliat = value; } }

        private Decimal _Avarez;
        [Display(Name = "عوارض")]
        public Decimal Avarez { get { return _Avarez; } set { _Avarez = value; } }

        private Decimal _TotalPrice;
        [Display(Name = "جمع خالص")]
        public Decimal TotalPrice { get { return _TotalPrice; } set { _TotalPrice = value; } }

        private String _Description;
        [Display(Name = "توضیحات")]
        public String Description { get { return _Description; } set { _Description = value; } }

        /// <summary>
        /// PurchasePrice and AvePurchasePrice are stored on the row next to the sale Price; nothing
        /// here compares them.
        /// </summary>
        private Decimal _PurchasePrice;
        [Display(Name = "آخرین قیمت خرید")]
        public Decimal PurchasePrice { get { return _PurchasePrice; } set { _PurchasePrice = value; } }

        private Decimal _AvePurchasePrice;
        [Display(Name = "میانگین قیمت خرید")]
        public Decimal AvePurchasePrice { get { return _AvePurchasePrice; } set { _AvePurchasePrice = value; } }

        /// <summary>
        /// MaxReturnDate is a non-nullable DateTime, so a row that never had a date assigned reads
        /// as DateTime.MinValue (year 1) rather than null; test for that value before showing or
        /// comparing it.
        /// </summary>
        private DateTime _MaxReturnDate;
        [Display(Name = "مهلت عودت")]
        public DateTime MaxReturnDate { get { return _MaxReturnDate; } set { _MaxReturnDate = value; } }

    }
}
