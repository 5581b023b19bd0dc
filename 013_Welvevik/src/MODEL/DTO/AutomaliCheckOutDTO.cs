/*
 * Holds one check row as get/set properties over private fields: row and check ids, SodoorDate and
 * SarresidDate, bank, branch and account text, a check number, a Price, a comment, account and
 * bank ids, and a ShenasehSayyad. Each setter stores its value unchanged, and no id is used to
 * fill the matching text.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class AutomaliCheckOutDTO
    {
        /// <summary>
        /// RowId and CheckId are separate ints; both default to 0, and neither is set from the
        /// other.
        /// </summary>
        private int _RowId;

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
        private int _CheckId;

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

        /// <summary>
        /// SodoorDate and SarresidDate are not compared, so any order is accepted; an unset date
        /// reads DateTime.MinValue.
        /// </summary>
        private DateTime _SodoorDate;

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
        private DateTime _SarresidDate;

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

        private string _BankName;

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
        private string _BranchName;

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
        private string _BranchNumber;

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
        private string _AccountNumber;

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
        /// <summary>
        /// CheckNumber is a string, so leading zeros survive ("007" stays three characters) and no
        /// format is enforced.
        /// </summary>
        private string _CheckNumber;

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
        /// <summary>
        /// Price is a decimal with no sign or range check, so 0 or a negative value is held as
        /// given.
        /// </summary>
        private decimal _Price;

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
        private string _Comment;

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
        /// <summary>
        /// AccountId and BankId sit beside BankName, BranchName and AccountNumber as independent
        /// values. For example, BankId 3 can be paired with any BankName text, and the object keeps
        /// both as given.
        /// </summary>
        private int _AccountId;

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
        private int _BankId;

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
        /// ShenasehSayyad is a string, so its length and characters are not checked here, and null
        /// is its unset value.
        /// </summary>
        private string _ShenasehSayyad;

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
