/*
 * Carries one check with its sanad reference, bank and account details, amount, selection flag,
 * comment and several dates. All are pass-through properties with no validation or derived values.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class CheckVosoolDTO
    {
        private int _CheckId;
        /// <summary>
        /// SanadNumber has no null-to-empty getter, unlike the number properties in
        /// CheckNumbersDTO, so it reads null until set.
        /// </summary>
        private string _SanadNumber;
        private DateTime _SanadDate;
        /// <summary>
        /// BackNumber is an int, so an unset value reads 0.
        /// </summary>
        private int _BackNumber;
        private string _CustomerName;
        private string _AccountNumber;
        private string _BankName;
        private string _BranchName;
        private string _CheckNumber;
        /// <summary>
        /// SarresidDate, VosoolDate, BargashtDate, KharjiDate and SodoorDate are independent
        /// non-nullable fields. An unset BargashtDate reads as DateTime.MinValue rather than null.
        /// Nothing here enforces any order among the dates or stops several of them from being set
        /// at once.
        /// </summary>
        private DateTime _SarresidDate;
        private DateTime _VosoolDate;
        private DateTime _BargashtDate;
        private DateTime _KharjiDate;
        private DateTime _SodoorDate;
        /// <summary>
        /// Price is decimal with no sign or range check.
        /// </summary>
        private decimal _Price;

        /// <summary>
        /// IsSelect starts false and affects no other member.
        /// </summary>
        private bool _IsSelect;

        private string _Comment;

        /// <summary>
        /// ShenasehSayyad is stored as given, with no length or format check.
        /// </summary>
        private string _ShenasehSayyad;

        public int CheckId
        {
            get { return _CheckId; }
            set { _CheckId = value; }
        }

        public string SanadNumber
        {
            get { return _SanadNumber; }
            set { _SanadNumber = value; }
        }

        public DateTime SanadDate
        {
            get { return _SanadDate; }
            set { _SanadDate = value; }
        }

        public int BackNumber
        {
            get { return _BackNumber; }
            set { _BackNumber = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        public string AccountNumber
        {
            get { return _AccountNumber; }
            set { _AccountNumber = value; }
        }

        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }

        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }

        public string CheckNumber
        {
            get { return _CheckNumber; }
            set { _CheckNumber = value; }
        }

        public DateTime SarresidDate
        {
            get { return _SarresidDate; }
            set { _SarresidDate = value; }
        }

        public DateTime VosoolDate
        {
            get { return _VosoolDate; }
            set { _VosoolDate = value; }
        }

        public DateTime BargashtDate
        {
            get { return _BargashtDate; }
            set { _BargashtDate = value; }
        }

        public DateTime KharjiDate
        {
            get { return _KharjiDate; }
            set { _KharjiDate = value; }
        }

        public DateTime SodoorDate
        {
            get { return _SodoorDate; }
            set { _SodoorDate = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        public string ShenasehSayyad
        {
            get { return _ShenasehSayyad; }
            set { _ShenasehSayyad = value; }
        }
    }
}
