/*
 * Describes one check tied to an invoice by InvoiceId. It holds bank and branch details, account
 * and check numbers, two date strings, a decimal Price, a comment, a BackNumber and a
 * CustomerSourceId. It is a plain holder: every member is a get/set pair with no checks.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class AndroidInvoiceCheckDATA
    {
        private Int32 _CheckId;
        private Int32 _InvoiceId;
        /// <summary>
        /// BackNumber is an integer that defaults to 0. The class places no range on it.
        /// </summary>
        private Int32 _BackNumber;
        /// <summary>
        /// Both dates are strings, so neither their format nor their order is checked here.
        /// </summary>
        private String _SodoorDate;
        private String _SarresidDate;
        private Int32 _BankId;
        private String _AccountNumber;
        private String _BranchName;
        private String _BranchNumber;
        private String _CheckNumber;
        /// <summary>
        /// Price is a decimal that starts at 0. Nothing here ties it to an invoice's FCheck total.
        /// </summary>
        private Decimal _Price;
        private String _Comment;
        /// <summary>
        /// CustomerSourceId is an id only; no related object is held with it.
        /// </summary>
        private Int32 _CustomerSourceId;

        public Int32 CheckId
        {
            get { return _CheckId; }
            set { _CheckId = value; }
        }
        public Int32 InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }
        public Int32 BackNumber
        {
            get { return _BackNumber; }
            set { _BackNumber = value; }
        }
        public String SodoorDate
        {
            get { return _SodoorDate; }
            set { _SodoorDate = value; }
        }
        public String SarresidDate
        {
            get { return _SarresidDate; }
            set { _SarresidDate = value; }
        }
        public Int32 BankId
        {
            get { return _BankId; }
            set { _BankId = value; }
        }
        public String AccountNumber
        {
            get { return _AccountNumber; }
            set { _AccountNumber = value; }
        }
        public String BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }
        public String BranchNumber
        {
            get { return _BranchNumber; }
            set { _BranchNumber = value; }
        }
        public String CheckNumber
        {
            get { return _CheckNumber; }
            set { _CheckNumber = value; }
        }
        public Decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public String Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        public Int32 CustomerSourceId
        {
            get { return _CustomerSourceId; }
            set { _CustomerSourceId = value; }
        }
    }
}
