/*
 * Carries one check number with the sanad it appeared in and the later Bargasht and Vosool sanad
 * references. All properties are pass-through except the two follow-up sanad numbers. Their
 * getters turn a null field into an empty string and store it, so readers can compare or
 * concatenate those two without a null check.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class CheckNumbersDTO
    {
        private int _AccountId;
        private string _CheckNumber;
        /// <summary>
        /// Unlike the two follow-up numbers, SanadNumber returns null when unset.
        /// </summary>
        private string _SanadNumber;
        private string _Hesab;
        private string _Description;
        private string _UserName;
        private decimal _Price;
        private string _FullName;
        private string _SarfaslName;
        private DateTime _SanadDate;
        private string _BargashtSanadNumber;
        private DateTime _BargashtSanadDate;
        private string _VosoolSanadNumber;
        private DateTime _VosoolSanadDate;

        public int AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }

        public string CheckNumber
        {
            get { return _CheckNumber; }
            set { _CheckNumber = value; }
        }

        public string SanadNumber
        {
            get { return _SanadNumber; }
            set { _SanadNumber = value; }
        }

        public string Hesab
        {
            get { return _Hesab; }
            set { _Hesab = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public string FullName
        {
            get
            {
                return _FullName;
            }
            set
            {
                _FullName = value;
            }
        }

        public string SarfaslName
        {
            get
            {
                return _SarfaslName;
            }
            set
            {
                _SarfaslName = value;
            }
        }

        public DateTime SanadDate
        {
            get { return _SanadDate; }
            set { _SanadDate = value; }
        }

        /// <summary>
        /// Reading normalizes lazily. After BargashtSanadNumber is set to null, the next get writes
        /// an empty string into the field and returns it, and later gets return that same string. A
        /// get can therefore change the object's state, though only from null to empty.
        /// </summary>
        public string BargashtSanadNumber
        {
            get
            {
                if (_BargashtSanadNumber == null)
                    _BargashtSanadNumber = "";
                return _BargashtSanadNumber;
            }
            set { _BargashtSanadNumber = value; }
        }

        /// <summary>
        /// The matching dates get no such default handling. An unset BargashtSanadDate or
        /// VosoolSanadDate reads as DateTime.MinValue even while its number reads as an empty
        /// string.
        /// </summary>
        public DateTime BargashtSanadDate
        {
            get { return _BargashtSanadDate; }
            set { _BargashtSanadDate = value; }
        }

        /// <summary>
        /// Follows the same lazy null-to-empty rule as BargashtSanadNumber.
        /// </summary>
        public string VosoolSanadNumber
        {
            get
            {
                if (_VosoolSanadNumber == null)
                    _VosoolSanadNumber = "";
                return _VosoolSanadNumber;
            }
            set { _VosoolSanadNumber = value; }
        }

        public DateTime VosoolSanadDate
        {
            get { return _VosoolSanadDate; }
            set { _VosoolSanadDate = value; }
        }
    }
}
