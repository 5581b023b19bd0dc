/*
 * Shapes one invoice line for export where each product serial is listed. It carries the same
 * identity, buyer, anbar, comment, tracking and price text as its sibling export rows, and adds
 * the product name and a serial alongside the product code. Every property has its own private
 * backing field with pass-through accessors and a Persian label. Values other than the two ids are
 * strings, so no parsing, numeric check or date handling occurs here. One invoice item id may
 * appear on several rows if each serial is exported as its own row, depending on the filler.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class InvoiceSAMT_ExcelWithProductSerialDTO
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
        /// InvoiceDate and InvoiceNumber are strings and are exported in whatever format they were
        /// given.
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
        /// ProductName is stored as given; it is text only, with no link to a product id in this
        /// class.
        /// </summary>
        private string _ProductName;
        [Display(Name = "نام کالا")]
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        /// <summary>
        /// Unlike the sibling export rows, here _ProductSerial backs ProductSerial, and
        /// ProductFanniCode has its own field. Serial and code can therefore differ on the same
        /// row.
        /// </summary>
        private string _ProductSerial;
        [Display(Name = "شماره سریال کالا")]
        public string ProductSerial
        {
            get { return _ProductSerial; }
            set { _ProductSerial = value; }
        }
        private string _ProductFanniCode;
        [Display(Name = "شناسه/ کد فنی کالا")]
        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }
        private string _ShenasehRahgiri;
        [Display(Name = "شناسه رهگیری")]
        public string ShenasehRahgiri
        {
            get { return _ShenasehRahgiri; }
            set { _ShenasehRahgiri = value; }
        }
        /// <summary>
        /// Price is a string, so it is written out exactly as assigned, with no rounding or
        /// currency handling.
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
