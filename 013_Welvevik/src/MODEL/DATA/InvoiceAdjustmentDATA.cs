/*
 * Holds one adjustment line on an invoice as auto-properties: ids, an Ispercent flag, BaseValue,
 * Amount and a comment.
 */
namespace Welvevik.MODEL.DATA
{
    public class InvoiceAdjustmentDATA
    {
        public int InvoiceAdjustmentId
        {
            get;set;
        }

        public int AdjustmentId
        {
            get;set;
        }

        public int InvoiceId
        {
            get;set;
        }

        /// <summary>
        /// Nothing here derives Amount from BaseValue and Ispercent; both are stored as set.
        /// </summary>
        public bool Ispercent
        {
            get;set;
        }

        public decimal BaseValue
        {
            get;set;
        }

        public decimal Amount
        {
            get;set;
        }

        public string CommentLine
        {
            get;set;
        }

    }
}
