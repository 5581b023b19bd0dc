/*
 * Shapes one retail invoice line for export. It has the same identity, buyer, anbar, comment,
 * product-code, tracking and price fields as the tracking-code variant, plus a discount amount and
 * a maliat-avarez amount. Each property wraps a private field with pass-through accessors and a
 * Persian label. All monetary and descriptive values are strings, so they are formatted before
 * assignment and exported unchanged. The two numeric ids remain the only typed keys back to the
 * source rows.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class InvoiceSAMT_ExcelKhordehForoshiDTO
    {
        private int _InvoiceId;
        [Display(Name = "شماره ثابت فاکتور")]
        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }
        private long _InvoiceItemId;
        [Display(Name = "شماره ثابت اقلام فاکتور")]
        public long InvoiceItemId
        {
            get { return _InvoiceItemId; }
            set { _InvoiceItemId = value; }
        }
        /// <summary>
        /// The date is a string, so its format is whatever the filler produced. No DateTime parsing
        /// happens in this class.
        /// </summary>
        private string _InvoiceDate;
        [Display(Name = "تاریخ سند")]
        public string InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }
        private string _InvoiceNumber;
        [Display(Name = "شماره صورتحساب")]
        public string InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }
        private string _CodeMelli;
        [Display(Name = "کد/شناسه ملی خریدار")]
        public string CodeMelli
        {
            get { return _CodeMelli; }
            set { _CodeMelli = value; }
        }
        private string _CustomerName;
        [Display(Name = "نام خریدار")]
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        private string _Mobile;
        [Display(Name = "تلفن همراه")]
        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }
        private string _AnbarCodePosti;
        [Display(Name = "کد پستی انبار مبدأ")]
        public string AnbarCodePosti
        {
            get { return _AnbarCodePosti; }
            set { _AnbarCodePosti = value; }
        }
        private string _Comment;
        [Display(Name = "شرح سند")]
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        /// <summary>
        /// _ProductSerial backs ProductFanniCode, so the two names must stay paired when either is
        /// edited.
        /// </summary>
        private string _ProductSerial;
        [Display(Name = "شناسه/ کد فنی کالا")]
        public string ProductFanniCode
        {
            get { return _ProductSerial; }
            set { _ProductSerial = value; }
        }
        private string _ShenasehRahgiri;
        [Display(Name = "شناسه رهگیری")]
        public string ShenasehRahgiri
        {
            get { return _ShenasehRahgiri; }
            set { _ShenasehRahgiri = value; }
        }
        /// <summary>
        /// Price, Discount and MaliatAvarez are independent strings. Nothing here checks that they
        /// add up or are numeric.
        /// </summary>
        private string _Price;
        [Display(Name = "مبلغ واحد")]
        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        /// <summary>
        /// The label marks this amount as rial, but the class stores whatever text is given without
        /// unit conversion.
        /// </summary>
        private string _Discount;
        [Display(Name = "مبلغ تخفیف - ریال")]
        public string Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }
        /// <summary>
        /// MaliatAvarez is kept separate from Price and Discount. Any consumer that needs a line
        /// total must parse and combine all three.
        /// </summary>
        private string _MaliatAvarez;
        [Display(Name = "مبلغ مالیات و عوارض - ریال")]
        public string MaliatAvarez
        {
            get { return _MaliatAvarez; }
            set { _MaliatAvarez = value; }
        }




    }
}
