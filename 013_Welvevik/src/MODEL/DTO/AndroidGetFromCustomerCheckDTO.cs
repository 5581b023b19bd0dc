/*
 * Holds the details of one check as get/set properties over private fields: two dates, a number,
 * an amount, and bank, account, branch and comment text. No setter validates its value, and the
 * class holds no id that links it to an AndroidGetFromCustomerDTO or any other record.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class AndroidGetFromCustomerCheckDTO
    {
        /// <summary>
        /// SodoorDate and SarresidDate are not compared, so a SarresidDate earlier than SodoorDate
        /// is stored as given; both read DateTime.MinValue until set.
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
        /// <summary>
        /// CheckNumber is a string, so leading zeros are kept ("0012" stays four characters) and no
        /// digits-only format is enforced.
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
        /// Price is a decimal with no sign check, so a value of 0 or a negative value is held
        /// unchanged.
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
        /// BranchName and BranchNumber are independent strings, and nothing keeps them matched to
        /// BankName or to each other.
        /// </summary>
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
    }
}
