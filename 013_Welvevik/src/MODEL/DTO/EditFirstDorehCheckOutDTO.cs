using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    /// <summary>
    /// Outgoing-cheque row for opening-balance editing. It has no holder fields, unlike the
    /// incoming record, and adds AccountIdSource. Every value is stored exactly as assigned.
    /// </summary>
    public class EditFirstDorehCheckOutDTO
    {
        private int _RowId;
        private int _CheckId;
        private int _BankId;
        /// <summary>
        /// AccountIdSource defaults to 0 when not set, and nothing here distinguishes that from a
        /// real id.
        /// </summary>
        private int _AccountIdSource;
        private int _CustomerId;
        private string _CustomerName;
        /// <summary>
        /// Both dates default to DateTime.MinValue if unset, so a SarresidDate earlier than
        /// SodoorDate is not prevented here.
        /// </summary>
        private System.DateTime _SodoorDate;
        private System.DateTime _SarresidDate;
        private string _BankName;
        private string _BranchName;
        private string _BranchNumber;
        private string _AccountNumber;
        private string _CheckNumber;
        private decimal _Price;
        private string _Comment;
        private string _ShenasehSayyad;

        public int RowId { get => _RowId; set => _RowId = value; }

        public int CheckId { get => _CheckId; set => _CheckId = value; }

        public System.DateTime SodoorDate { get => _SodoorDate; set => _SodoorDate = value; }

        public System.DateTime SarresidDate { get => _SarresidDate; set => _SarresidDate = value; }

        public string BankName { get => _BankName; set => _BankName = value; }

        public string BranchName { get => _BranchName; set => _BranchName = value; }

        public string BranchNumber { get => _BranchNumber; set => _BranchNumber = value; }

        public string AccountNumber { get => _AccountNumber; set => _AccountNumber = value; }

        public string CheckNumber { get => _CheckNumber; set => _CheckNumber = value; }

        public decimal Price { get => _Price; set => _Price = value; }

        public string Comment { get => _Comment; set => _Comment = value; }

        public int AccountIdSource { get => _AccountIdSource; set => _AccountIdSource = value; }

        public int BankId { get => _BankId; set => _BankId = value; }

        public int CustomerId { get => _CustomerId; set => _CustomerId = value; }

        public string CustomerName { get => _CustomerName; set => _CustomerName = value; }

        public string ShenasehSayyad { get => _ShenasehSayyad; set => _ShenasehSayyad = value; }
    }
}
