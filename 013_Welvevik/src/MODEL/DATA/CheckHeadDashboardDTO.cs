using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// A cheque row of the opening period (the cheques the dashboard and the opening-balance
    /// lists show), incoming or outgoing, with auto-properties only; the cheque-holder fields are
    /// not checked against each other. An outgoing cheque has no holder fields and adds
    /// AccountIdSource. Every value is stored exactly as assigned.
    /// </summary>
    public class CheckHeadDashboardDTO
    {
        public int RowId { get; set; }

        public int CheckId { get; set; }

        public int BackNumber { get; set; }

        public System.DateTime SodoorDate { get; set; }

        public System.DateTime SarresidDate { get; set; }

        public string BankName { get; set; }

        public string BranchName { get; set; }

        public string BranchNumber { get; set; }

        public string AccountNumber { get; set; }

        public string CheckNumber { get; set; }

        public decimal Price { get; set; }

        public string Comment { get; set; }

        public int BankId { get; set; }

        /// <summary>
        /// The paying account of an outgoing cheque; 0 when not set, and nothing here
        /// distinguishes that from a real id.
        /// </summary>
        public int AccountIdSource { get; set; }

        public int CustomerId { get; set; }

        public string CustomerName { get; set; }

        public string ShenasehSayyad { get; set; }

        public string SahebCheckName { get; set; }
        public string SahebCheckMobile { get; set; }
        public string SahebCheckNationCode { get; set; }
        /// <summary>
        /// SahebCheckType and SahebCheckTypeString are set independently, so the text is not
        /// derived from the number here.
        /// </summary>
        public int SahebCheckType { get; set; }
        public string SahebCheckTypeString { get; set; }
    }
}
