/*
 * Describes one check linked by GetFromCustomerId to its parent record. It holds a bank id, branch
 * details, account and check numbers, two date strings, a decimal Price and a comment. Every
 * member is a plain get/set with no validation.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class AndroidGetFromCustomerCheckDATA
    {
        private Int32 _GetFromCustomerCheckId;
        private Int32 _GetFromCustomerId;
        /// <summary>
        /// SodoorDate and SarresidDate are kept as strings rather than DateTime. No parsing, format
        /// check or ordering between the two happens here.
        /// </summary>
        private String _SodoorDate;
        private String _SarresidDate;
        /// <summary>
        /// BankId holds only the id. Unlike the multi-cart row, this class has no bank object to go
        /// with it.
        /// </summary>
        private Int32 _BankId;
        private String _AccountNumber;
        private String _BranchName;
        private String _BranchNumber;
        /// <summary>
        /// CheckNumber and the account and branch numbers are strings, so leading zeros are kept
        /// and no numeric range applies.
        /// </summary>
        private String _CheckNumber;
        private Decimal _Price;
        private String _Comment;

        public Int32 GetFromCustomerCheckId
        {
            get { return _GetFromCustomerCheckId; }
            set { _GetFromCustomerCheckId = value; }
        }
        public Int32 GetFromCustomerId
        {
            get { return _GetFromCustomerId; }
            set { _GetFromCustomerId = value; }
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

    }
}
