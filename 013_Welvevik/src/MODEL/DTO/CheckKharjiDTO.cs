/*
 * Carries one check together with source and destination ids and several dates, mixing explicit
 * backing fields with auto-properties. Both kinds simply store and return what callers assign.
 * Until set, ids read 0, strings null, dates DateTime.MinValue and IsSelect false.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class CheckKharjiDTO
    {
        private int _CheckId;
        private int _BackNumber;
        private string _CheckNumber;

        private int _CustomerId;
        private string _CustomerName;

        private decimal _Price;

        private DateTime _SarresidDate;

        private int _BankId;
        private string _BankName;


        /// <summary>
        /// IsSelect is a plain bool with no link to any other member, so toggling it changes
        /// nothing else on the object.
        /// </summary>
        private bool _IsSelect;

        private DateTime _KharjiDate;


        public int CheckId
        {
            get { return _CheckId; }
            set { _CheckId = value; }
        }

        public int BackNumber
        {
            get { return _BackNumber; }
            set { _BackNumber = value; }
        }

        public string CheckNumber
        {
            get { return _CheckNumber; }
            set { _CheckNumber = value; }
        }

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public DateTime SarresidDate
        {
            get { return _SarresidDate; }
            set { _SarresidDate = value; }
        }

        public int BankId
        {
            get { return _BankId; }
            set { _BankId = value; }
        }

        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }

        public DateTime KharjiDate
        {
            get { return _KharjiDate; }
            set { _KharjiDate = value; }
        }

        // members the model layer's callers read and set as well
        public int KharjSanadId { get; set; }
        /// <summary>
        /// The source and destination id pairs are independent ints, and nothing here stops a
        /// source and its destination from holding the same value.
        /// </summary>
        public int SarfaslDestId { get; set; }
        public int CustomerDestId { get; set; }
        /// <summary>
        /// SodoorDate, DarjaryanDate and KharjiDate are separate non-nullable dates. An unset one
        /// reads as DateTime.MinValue rather than null, and no order between them is enforced.
        /// </summary>
        public DateTime SodoorDate { get; set; }
        public string AccountNumber { get; set; }
        public string BranchName { get; set; }
        public string BranchNumber { get; set; }
        public string Comment { get; set; }
        public int AccountIdSource { get; set; }
        public int AccountIdDest { get; set; }
        public int CustomerSourceId { get; set; }
        public int LandevanSanadId { get; set; }
        public int PardakhtSanadId { get; set; }
        public int SarfaslSourceId { get; set; }
        public DateTime DarjaryanDate { get; set; }
        /// <summary>
        /// ShenasehSayyad is stored as text with no length or format check.
        /// </summary>
        public string ShenasehSayyad { get; set; }
        public string SahebCheckName { get; set; }
        public string SahebCheckMobile { get; set; }
        public string SahebCheckNationCode { get; set; }
        /// <summary>
        /// SahebCheckType is an int with no range check, so any value is accepted.
        /// </summary>
        public int SahebCheckType { get; set; }
    }
}
