/*
 * One sanad row with its id, two numbers, date, type, InvoiceId and an IsSelect flag a caller
 * toggles to mark it. Values are stored as assigned.
 */
namespace Welvevik.MODEL.DTO
{
    public class FindSanadForMergeDTO
    {
        private int _SanadId;
        /// <summary>
        /// SanadNumber1 and SanadNumber2 are independent ints; nothing links or orders them.
        /// </summary>
        private int _SanadNumber1;
        private int _SanadNumber2;
        private System.DateTime _SanadDate;
        private string _SanadType;
        private int _InvoiceId;
        private bool _IsSelect;

        public int SanadId { get => _SanadId; set => _SanadId = value; }
        public int SanadNumber1 { get => _SanadNumber1; set => _SanadNumber1 = value; }
        public int SanadNumber2 { get => _SanadNumber2; set => _SanadNumber2 = value; }
        public System.DateTime SanadDate { get => _SanadDate; set => _SanadDate = value; }
        public string SanadType { get => _SanadType; set => _SanadType = value; }
        public int InvoiceId { get => _InvoiceId; set => _InvoiceId = value; }
        public bool IsSelect { get => _IsSelect; set => _IsSelect = value; }
    }
}
