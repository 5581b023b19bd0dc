/*
 * Carries one cheque's details together with a SanadNumber and a CheckStatus, both kept as
 * strings, so a caller can show a cheque and its status in one row. Every property reads and
 * writes a private field with no checks or conversion.
 */
namespace Welvevik.MODEL.DTO
{
    public class EstelamCheckDTO
    {
        private int _CheckId;
        /// <summary>
        /// SanadNumber is a string here, while FindSanadForMergeDTO keeps its sanad numbers as
        /// ints, so values moved between them need a conversion.
        /// </summary>
        private string _SanadNumber;
        private int _BackNumber;
        private string _BankName;
        private string _BranchName;
        private string _CheckNumber;
        private string _AccountNumber;
        private System.DateTime _SarresidDate;
        private System.DateTime _SodoorDate;
        private decimal _Price;
        private string _Comment;
        private string _CustomerName;
        /// <summary>
        /// Free text; this type enforces no set of allowed values.
        /// </summary>
        private string _CheckStatus;


        public int CheckId { get => _CheckId; set => _CheckId = value; }
        public string SanadNumber { get => _SanadNumber; set => _SanadNumber = value; }
        public int BackNumber { get => _BackNumber; set => _BackNumber = value; }
        public string BankName { get => _BankName; set => _BankName = value; }
        public string BranchName { get => _BranchName; set => _BranchName = value; }
        public string CheckNumber { get => _CheckNumber; set => _CheckNumber = value; }
        public string AccountNumber { get => _AccountNumber; set => _AccountNumber = value; }
        public System.DateTime SarresidDate { get => _SarresidDate; set => _SarresidDate = value; }
        public System.DateTime SodoorDate { get => _SodoorDate; set => _SodoorDate = value; }
        public decimal Price { get => _Price; set => _Price = value; }
        public string Comment { get => _Comment; set => _Comment = value; }
        public string CustomerName { get => _CustomerName; set => _CustomerName = value; }
        public string CheckStatus { get => _CheckStatus; set => _CheckStatus = value; }
    }
}
