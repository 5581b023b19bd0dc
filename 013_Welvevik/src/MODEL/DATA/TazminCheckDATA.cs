/*
 * Holds one cheque record as auto-implemented properties, with two related objects created on
 * demand. Ids, dates and amounts are stored without checks, and DateTime fields left unset read as
 * DateTime.MinValue. CustomerId and BankId are not kept in step with TheCustomer and TheBank.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class TazminCheckDATA
    {
        public int CheckTazminiId { get; set; }

        public int CustomerId { get; set; }

        public int BackNumber { get; set; }

        public string CheckNumber { get; set; }

        public int BankId { get; set; }

        public string AccountNumber { get; set; }

        public string BranchName { get; set; }

        public string BranchNumber { get; set; }

        public DateTime SodoorDate { get; set; }

        public DateTime SarresidDate { get; set; }

        public decimal Price { get; set; }

        public bool In_Out { get; set; }

        public string Description { get; set; }

        public bool Amani_Bargashti { get; set; }

        /// <summary>
        /// ReturnDate is a non-nullable DateTime, so a cheque with no return date still reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ReturnDate { get; set; }

        public int UserId { get; set; }

        public int LastUpdateByUserId { get; set; }

        public DateTime LastUpdateDate { get; set; }

        public string LastUpdateTime { get; set; }

        public byte[] MyTimeStamp { get; set; } 





        public string ShenasehSayyad { get; set; }

        public string SahebCheckName { get; set; }

        public string SahebCheckMobile { get; set; }

        public string SahebCheckNationCode { get; set; }

        public int SahebCheckType { get; set; }




        private CustomerData _theCustomer;
        public CustomerData TheCustomer
        {
            // Creates and keeps an empty CustomerData on first read, so this property never
            // returns null; check CustomerId, not a null test, to see whether a customer was set.
            get
            {
                if (this._theCustomer == null)
                {
                    this._theCustomer = new CustomerData();
                }

                return this._theCustomer;
            }
            set
            {
                _theCustomer = value;
            }
        }

        private BanksDATA _theBank;
        public BanksDATA TheBank
        {
            // Same lazy pattern for the bank: an empty BanksDATA is made and cached when none is
            // stored.
            get
            {
                if (this._theBank == null)
                {
                    this._theBank = new BanksDATA();
                }

                return this._theBank;
            }
            set
            {
                _theBank = value;
            }
        }
    }
}
