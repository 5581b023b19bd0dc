/*
 * Holds one cheque row as private fields, each exposed through a public get/set property that
 * stores and returns the value unchanged. No property validates, converts or derives anything, so
 * the code that fills an instance decides what the values mean and keeps them consistent. Unset
 * members keep the language defaults: 0 for the ints, 0m for Price, null for every string and
 * DateTime.MinValue for both dates.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class GroupCheckOutDTO
    {
        /// <summary>
        /// Integer ids sit beside display strings such as BankId with BankName and AccountId with
        /// AccountNumber, but each is set on its own, so nothing here keeps an id matching its
        /// text.
        /// </summary>
        private int _RowId;
        private int _AccountId;
        private int _CheckId;
        private int _BankId;
        private int _CustomerDestId;
        private String _CustomerName;
        /// <summary>
        /// Both dates are non-nullable DateTime, so an unset date reads DateTime.MinValue rather
        /// than null, and a caller that needs "no date" has to test for that value.
        /// </summary>
        private DateTime _SodoorDate;
        private DateTime _SarresidDate;
        private String _BankName;
        private String _BranchName;
        private String _BranchNumber;
        /// <summary>
        /// Account, branch and cheque numbers are strings, so leading zeros and separators survive
        /// exactly as given and no numeric range applies.
        /// </summary>
        private String _AccountNumber;
        private String _CheckNumber;
        /// <summary>
        /// Price is decimal, so amounts keep exact base-10 digits (0.1m + 0.2m is exactly 0.3m);
        /// there is no sign or range check.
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

        public String CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                _CustomerName = value;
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

        public String BankName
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

        public String BranchName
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

        public String BranchNumber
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

        public String AccountNumber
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
        public String CheckNumber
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

        public String Comment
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

        /// <summary>
        /// CustomerDestId has no matching name field in this class, unlike BankId with BankName, so
        /// only the id is carried for it.
        /// </summary>
        public int CustomerDestId
        {
            get
            {
                return _CustomerDestId;
            }
            set
            {
                _CustomerDestId = value;
            }
        }

        /// <summary>
        /// Declared with the lowercase string alias while most members use String; both name
        /// System.String, so nothing converts on get or set.
        /// </summary>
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
