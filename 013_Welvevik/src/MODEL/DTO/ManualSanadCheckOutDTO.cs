/*
 * Keeps one row of outgoing check data: row, check, bank and account ids, issue and due dates,
 * bank, branch, account and check number text, price, comment and a destination sarfasl id. Each
 * property only stores and returns its backing field, so nothing is validated or derived.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    /// <summary>
    /// Has AccountId and SarfaslDestId where ManualSanadCheckInDTO has BackNumber and
    /// SarfaslSourceId, and the two types share no base, so one can't be assigned to the other.
    /// </summary>
    public class ManualSanadCheckOutDTO
    {
        private int _RowId;

        public int RowId
        {
            get { return _RowId; }
            set
            {
                _RowId = value;
            }
        }

        /// <summary>
        /// An int id kept apart from the string AccountNumber; nothing keeps the two in agreement.
        /// </summary>
        private int _AccountId;

        public int AccountId
        {
            get { return _AccountId; }
            set
            {
                _AccountId = value;
            }
        }

        private int _CheckId;

        public int CheckId
        {
            get { return _CheckId; }
            set
            {
                _CheckId = value;
            }
        }

        private int _BankId;

        public int BankId
        {
            get { return _BankId; }
            set
            {
                _BankId = value;
            }
        }

        /// <summary>
        /// The dates start as DateTime.MinValue, and no order between SodoorDate and SarresidDate
        /// is enforced.
        /// </summary>
        private DateTime _SodoorDate;

        public DateTime SodoorDate
        {
            get { return _SodoorDate; }
            set
            {
                _SodoorDate = value;
            }
        }

        private DateTime _SarresidDate;

        public DateTime SarresidDate
        {
            get { return _SarresidDate; }
            set
            {
                _SarresidDate = value;
            }
        }

        private string _BankName;

        public string BankName
        {
            get { return _BankName; }
            set
            {
                _BankName = value;
            }
        }

        private string _BranchName;

        public string BranchName
        {
            get { return _BranchName; }
            set
            {
                _BranchName = value;
            }
        }

        private string _BranchNumber;

        public string BranchNumber
        {
            get { return _BranchNumber; }
            set
            {
                _BranchNumber = value;
            }
        }

        private string _AccountNumber;

        public string AccountNumber
        {
            get { return _AccountNumber; }
            set
            {
                _AccountNumber = value;
            }
        }

        private string _CheckNumber;

        public string CheckNumber
        {
            get { return _CheckNumber; }
            set
            {
                _CheckNumber = value;
            }
        }

        /// <summary>
        /// Stored as given, including zero or negative values.
        /// </summary>
        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set
            {
                _Price = value;
            }
        }

        private string _Comment;

        public string Comment
        {
            get { return _Comment; }
            set
            {
                _Comment = value;
            }
        }

        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int _SarfaslDestId;

        public int SarfaslDestId
        {
            get { return _SarfaslDestId; }
            set
            {
                _SarfaslDestId = value;
            }
        }

    }
}
