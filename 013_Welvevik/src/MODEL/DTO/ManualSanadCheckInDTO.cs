/*
 * Keeps one row of incoming check data: ids, a BackNumber, issue and due dates, bank, branch and
 * account text, the check number, price, a comment and a source sarfasl id. Each property stores
 * and returns its private field unchanged, with no checks between fields. ManualSanadCheckOutDTO
 * has almost the same shape but has AccountId and SarfaslDestId where this type has BackNumber and
 * SarfaslSourceId.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class ManualSanadCheckInDTO
    {
        /// <summary>
        /// Kept apart from CheckId, so the two can differ; both start at 0.
        /// </summary>
        private int _RowId;

        public int RowId
        {
            get { return _RowId; }
            set
            {
                _RowId = value;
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
        /// An int, so leading zeros are lost, unlike the string CheckNumber.
        /// </summary>
        private int _BackNumber;

        public int BackNumber
        {
            get { return _BackNumber; }
            set
            {
                _BackNumber = value;
            }
        }

        /// <summary>
        /// Both dates start as DateTime.MinValue, and nothing checks that SarresidDate is on or
        /// after SodoorDate.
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

        /// <summary>
        /// BranchNumber, AccountNumber and CheckNumber are strings, so leading zeros and dashes are
        /// kept as assigned.
        /// </summary>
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
        /// No sign check, so zero and negative amounts are stored as given.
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
        /// Starts at 0 until set; this type has no destination counterpart.
        /// </summary>
        private int _SarfaslSourceId;

        public int SarfaslSourceId
        {
            get { return _SarfaslSourceId; }
            set
            {
                _SarfaslSourceId = value;
            }
        }

    }
}
