/*
 * Describes one item row with a long PreInvoiceItemId, product, Anbar and unit Ids, group and code
 * names, quantities, price, discount, Maliat, Avarez and totals, purchase prices and a
 * MaxReturnDate. Each property is a get/set pair over its own private field, with no checks,
 * events or derived values. It therefore behaves like an auto-property and reads back exactly what
 * was assigned. The Display attributes only give captions to whatever renders the row.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceAItemGrid_DapperDATA
    {
        /// <summary>
        /// The row's Id is PreInvoiceItemId, a long, while the other Ids are int; when unset it
        /// reads 0.
        /// </summary>
        private long _PreInvoiceItemId;
        public long PreInvoiceItemId
        {
            get { return this._PreInvoiceItemId; }
            set { this._PreInvoiceItemId = value; }
        }

        /// <summary>
        /// Product_AnbarId, AnbarId and ProductId are stored independently, and nothing here checks
        /// that they refer to the same product and Anbar.
        /// </summary>
        private int _Product_AnbarId;
        [Display(Name = "نام کالا")]
        public int Product_AnbarId
        {
            get { return this._Product_AnbarId; }
            set { this._Product_AnbarId = value; }
        }

        private int _AnbarId;
        [Display(Name = "نام انبار")]
        public int AnbarId
        {
            get { return this._AnbarId; }
            set { this._AnbarId = value; }
        }

        private int _ProductId;
        [Display(Name = "شماره ثابت کالا")]
        public int ProductId
        {
            get { return this._ProductId; }
            set { this._ProductId = value; }
        }

        /// <summary>
        /// BaseUOMId and UOMId may differ; the class keeps both and converts nothing between them.
        /// </summary>
        private int _BaseUOMId;
        [Display(Name = "شماره ثابت واحد سنجش")]
        public int BaseUOMId
        {

            get { return this._BaseUOMId; }
            set { this._BaseUOMId = value; }
        }

        private int _UOMId;
        [Display(Name = "نام واحد")]
        public int UOMId
        {
            get { return this._UOMId; }
            set { this._UOMId = value; }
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

        /// <summary>
        /// Few and FewInUOM are both decimals kept side by side, and changing one leaves the other
        /// as it was.
        /// </summary>
        private decimal _Few;
        [Display(Name = "تعداد")]
        public decimal Few
        {
            get { return this._Few; }
            set { this._Few = value; }
        }

        private decimal _FewInUOM;
        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM
        {
            get { return this._FewInUOM; }
            set { this._FewInUOM = value; }
        }

        private string _BaseUOMName;
        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName
        {
            get { return this._BaseUOMName; }
            set { this._BaseUOMName = value; }
        }

        /// <summary>
        /// SubTotalPrice is not recalculated from Few times Price: Few 2 and Price 50 leave
        /// SubTotalPrice at 0 until 100 is assigned.
        /// </summary>
        private decimal _Price;
        [Display(Name = "قیمت")]
        public decimal Price
        {
            get { return this._Price; }
            set { this._Price = value; }
        }

        private decimal _SubTotalPrice;
        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice
        {
            get { return this._SubTotalPrice; }
            set { this._SubTotalPrice = value; }
        }

        /// <summary>
        /// DiscountPercent and DiscountValue have no link: setting 10 on a SubTotalPrice of 100
        /// does not put 10 into DiscountValue.
        /// </summary>
        private decimal _DiscountPercent;
        [Display(Name = "درصد تخفیف")]
        public decimal DiscountPercent
        {
            get { return this._DiscountPercent; }
            set { this._DiscountPercent = value; }
        }

        private decimal _DiscountValue;
        [Display(Name = "مبلغ تخفیف")]
        public decimal DiscountValue
        {
            get { return this._DiscountValue; }
            set { this._DiscountValue = value; }
        }

        /// <summary>
        /// TotalBeforMaliatAvarez, Maliat, Avarez and TotalPrice are also plain stored values, and
        /// nothing here adds Maliat and Avarez into TotalPrice.
        /// </summary>
        private decimal _TotalBeforMaliatAvarez;
        [Display(Name = "جمع قبل از مالیات عوارض")]
        public decimal TotalBeforMaliatAvarez
        {
            get { return this._TotalBeforMaliatAvarez; }
            set { this._TotalBeforMaliatAvarez = value; }
        }

        private decimal _Maliat;
        [Display(Name = "مالیات")]
        public decimal Maliat
        {
            get { return this._Maliat; }
            set { this._Maliat = value; }
        }

        private decimal _Avarez;
        [Display(Name = "عوارض")]
        public decimal Avarez
        {
            get { return this._Avarez; }
            set { this._Avarez = value; }
        }

        private decimal _TotalPrice;
        [Display(Name = "جمع خالص")]
        public decimal TotalPrice
        {
            get { return this._TotalPrice; }
            set { this._TotalPrice = value; }
        }

        /// <summary>
        /// Null by default, as every string member of the row is.
        /// </summary>
        private string _Description;
        [Display(Name = "توضیحات")]
        public string Description
        {
            get { return this._Description; }
            set { this._Description = value; }
        }

        /// <summary>
        /// The last and average purchase prices are carried on each row, and no other member of the
        /// class uses them.
        /// </summary>
        private decimal _PurchasePrice;
        [Display(Name = "آخرین قیمت خرید")]
        public decimal PurchasePrice
        {
            get { return this._PurchasePrice; }
            set { this._PurchasePrice = value; }
        }


        private decimal _AvePurchasePrice;
        [Display(Name = "میانگین قیمت خرید")]
        public decimal AvePurchasePrice
        {
            get { return this._AvePurchasePrice; }
            set { this._AvePurchasePrice = value; }
        }

        /// <summary>
        /// A non-nullable DateTime, so a row that is filled without it reads DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _MaxReturnDate;
        [Display(Name = "مهلت عودت")]
        public DateTime MaxReturnDate
        {
            get { return this._MaxReturnDate; }
            set { this._MaxReturnDate = value; }
        }
    }
}
