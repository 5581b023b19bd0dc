/*
 * Holds the details of one check tied to an invoice: its ids, BackNumber, the dates SodoorDate and
 * SarresidDate, bank, account and branch data, CheckNumber, the amount, a comment and the customer
 * name. Each property stores into a private field without validation.
 */
using System;

namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceCheck_DapperDATA
    {
        /// <summary>
        /// InvoiceId and CheckId are plain int values; nothing here makes sure they refer to
        /// existing rows.
        /// </summary>
        private int _InvoiceId;
        public int InvoiceId { get { return _InvoiceId; } set { _InvoiceId = value; } }

        private int _CheckId;
        public int CheckId { get { return _CheckId; } set { _CheckId = value; } }

        private int _BackNumber;
        public int BackNumber { get { return _BackNumber; } set { _BackNumber = value; } }

        /// <summary>
        /// Both dates are non-nullable, so an unset date reads as DateTime.MinValue instead of
        /// null.
        /// </summary>
        private DateTime _SodoorDate;
        public DateTime SodoorDate { get { return _SodoorDate; } set { _SodoorDate = value; } }

        private DateTime _SarresidDate;
        public DateTime SarresidDate { get { return _SarresidDate; } set { _SarresidDate = value; } }

        private String _BankName;
        public String BankName { get { return _BankName; } set { _BankName = value; } }

        private String _AccountNumber;
        public String AccountNumber { get { return _AccountNumber; } set { _AccountNumber = value; } }

        private String _BranchName;
        public String BranchName { get { return _BranchName; } set { _BranchName = value; } }

        /// <summary>
        /// BranchNumber, AccountNumber and CheckNumber are strings, so leading zeros are kept and
        /// no numeric format is enforced.
        /// </summary>
        private String _BranchNumber;
        public String BranchNumber { get { return _BranchNumber; } set { _BranchNumber = value; } }

        private String _CheckNumber;
        public String CheckNumber { get { return _CheckNumber; } set { _CheckNumber = value; } }

        private Decimal _Price;
        public Decimal Price { get { return _Price; } set { _Price = value; } }

        private String _Comment;
        public String Comment { get { return _Comment; } set { _Comment = value; } }

        private String _CustomerName;
        public String CustomerName { get { return _CustomerName; } set { _CustomerName = value; } }

    }
}
