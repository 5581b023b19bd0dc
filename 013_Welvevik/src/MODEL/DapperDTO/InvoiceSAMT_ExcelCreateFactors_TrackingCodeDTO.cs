/*
 * Shapes one invoice line for a spreadsheet-style export. Numeric ids sit beside string fields for
 * the date, number, buyer identity and contact, anbar postal code, comment, product code, tracking
 * identifier and unit price. Each property wraps a private field with pass-through accessors and a
 * Persian DisplayAttribute label. Because most values are strings, formatting happens before they
 * are assigned and no parsing or range check occurs here. Any consumer that builds column headings
 * from display names gets these labels as captions.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class InvoiceSAMT_ExcelCreateFactors_TrackingCodeDTO
    {
        /// <summary>
        /// InvoiceId and InvoiceItemId stay numeric, an int and a long, and identify the source
        /// row, unlike the text fields that follow.
        /// </summary>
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
        /// The date is plain text rather than a DateTime, so whatever format the filler chose, such
        /// as a calendar-specific string, is exported as is.
        /// </summary>
        private string _InvoiceDate;
        [Display(Name = "تاریخ سند")]
        public string InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }
        /// <summary>
        /// The number is a string here, so leading zeros or prefixes survive that an int would
        /// drop.
        /// </summary>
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
        /// The field _ProductSerial is the store behind ProductFanniCode. Any rename must keep this
        /// pair linked, or the property will read a different field.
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
        /// Price is text, so no arithmetic or rounding is applied. A value like "150000" is written
        /// exactly as assigned.
        /// </summary>
        private string _Price;
        [Display(Name = "مبلغ واحد")]
        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }




    }
}
