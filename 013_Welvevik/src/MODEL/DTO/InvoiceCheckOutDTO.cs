/*
 * Holds cheque data in private fields behind get/set properties that pass values through without
 * checks or conversions. It carries the same members as GroupCheckOutDTO minus CustomerName and
 * CustomerDestId. The two classes share no base type, so a value copied between them has to be
 * assigned member by member.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class InvoiceCheckOutDTO
    {
        /// <summary>
        /// The explicit 0 initialisers on _RowId and _CheckId give the same start value an int
        /// field already has, so a new instance reads 0 for both until they are set.
        /// </summary>
        private int _RowId = 0;
        private int _AccountId;
        private int _CheckId = 0;
        private int _BankId;
        /// <summary>
        /// Unset DateTime fields read DateTime.MinValue.
        /// </summary>
        private DateTime _SodoorDate;
        private DateTime _SarresidDate;
        private String _BankName;
        private String _BranchName;
        private String _BranchNumber;
        private String _AccountNumber;
        private String _CheckNumber;
        /// <summary>
        /// There is no sign or range check, so a zero or negative Price is stored as given.
        /// </summary>
        private decimal _Price;
        private String _Comment;
        private string _ShenasehSayyad;

        public int RowId
        {
            get
            {
                return _RowId;
            }

            set
            {
                _RowId = value;
            }
        }

        public int CheckId
        {
            get
            {
                return _CheckId;
            }

            set
            {
                _CheckId = value;
            }
        }

        public DateTime SodoorDate
        {
            get
            {
                return _SodoorDate;
            }

            set
            {
                _SodoorDate = value;
            }
        }

        public DateTime SarresidDate
        {
            get
            {
                return _SarresidDate;
            }

            set
            {
                _SarresidDate = value;
            }
        }

        /// <summary>
        /// Properties use the lowercase string alias while the fields use String; both are
        /// System.String, so nothing converts on get or set.
        /// </summary>
        public string BankName
        {
            get
            {
                return _BankName;
            }

            set
            {
                _BankName = value;
            }
        }

        public string BranchName
        {
            get
            {
                return _BranchName;
            }

            set
            {
                _BranchName = value;
            }
        }

        public string BranchNumber
        {
            get
            {
                return _BranchNumber;
            }

            set
            {
                _BranchNumber = value;
            }
        }

        public string AccountNumber
        {
            get
            {
                return _AccountNumber;
            }

            set
            {
                _AccountNumber = value;
            }
        }

        public string CheckNumber
        {
            get
            {
                return _CheckNumber;
            }

            set
            {
                _CheckNumber = value;
            }
        }

        public decimal Price
        {
            get
            {
                return _Price;
            }

            set
            {
                _Price = value;
            }
        }

        public string Comment
        {
            get
            {
                return _Comment;
            }

            set
            {
                _Comment = value;
            }
        }

        public int AccountId
        {
            get
            {
                return _AccountId;
            }

            set
            {
                _AccountId = value;
            }
        }

        public int BankId
        {
            get
            {
                return _BankId;
            }

            set
            {
                _BankId = value;
            }
        }

        public string ShenasehSayyad
        {
            get
            {
                return _ShenasehSayyad;
            }

            set
            {
                _ShenasehSayyad = value;
            }
        }
    }
}
