/*
 * Holds the editable fields of one cheque: back number, SodoorDate and SarresidDate, customer,
 * bank and branch details, cheque and account numbers, price and comment. Unlike
 * CheckHeadDashboardDTO it has no CheckId or RowId, so this object alone does not identify which
 * stored cheque it belongs to.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class EditAvvaledorehCheckDTO
    {
        private int _BackNumber;
        private System.DateTime _SodoorDate;
        /// <summary>
        /// CustomerId and CustomerName, like BankId and BankName, are stored independently; nothing
        /// checks that a name matches its id.
        /// </summary>
        private int _CustomerId;
        private string _CustomerName;
        private int _BankId;
        private string _BankName;
        private string _BranchName;
        private string _BranchNumber;
        private string _CheckNumber;
        private string _AccountNumber;
        private System.DateTime _SarresidDate;
        /// <summary>
        /// Price is a decimal, so amounts keep exact base-10 values without binary rounding.
        /// </summary>
        private decimal _Price;
        private string _Comment;

        public int BackNumber { get => _BackNumber; set => _BackNumber = value; }
        public System.DateTime SodoorDate { get => _SodoorDate; set => _SodoorDate = value; }
        public int CustomerId { get => _CustomerId; set => _CustomerId = value; }
        public string CustomerName { get => _CustomerName; set => _CustomerName = value; }
        public int BankId { get => _BankId; set => _BankId = value; }
        public string BankName { get => _BankName; set => _BankName = value; }
        public string BranchName { get => _BranchName; set => _BranchName = value; }
        public string BranchNumber { get => _BranchNumber; set => _BranchNumber = value; }
        public string CheckNumber { get => _CheckNumber; set => _CheckNumber = value; }
        public string AccountNumber { get => _AccountNumber; set => _AccountNumber = value; }
        public System.DateTime SarresidDate { get => _SarresidDate; set => _SarresidDate = value; }
        public decimal Price { get => _Price; set => _Price = value; }
        public string Comment { get => _Comment; set => _Comment = value; }
    }
}
