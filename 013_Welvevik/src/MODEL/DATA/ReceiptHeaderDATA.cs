/*
 * Holds a receipt's header values as auto-properties and its detail rows as a list of
 * ReceiptDetailDATA.
 */
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class ReceiptHeaderDATA
    {
        private IList<ReceiptDetailDATA> _theReceiptDetail;
        public int RowID { get; set; }
        public string Workstation_ip { get; set; }
        public int Serial_no { get; set; }
        public int Receipt_no { get; set; }
        public string Gorfeh_name { get; set; }
        public int Workstation_number { get; set; }
        public string User_name { get; set; }
        public int Invoice_type { get; set; }
        public int Discount_supercharge { get; set; }
        public int Total_amounts { get; set; }
        public int Total_weights { get; set; }
        public int Total_items { get; set; }
        public int Total_tax { get; set; }
        public int Tax { get; set; }
        public int Total_item_from_plu { get; set; }
        public bool BeforeScaned { get; set; }

        /// <summary>
        /// Created empty on first read so callers can add rows without a null check; assigning null
        /// is allowed, and the next read replaces it with a new empty list.
        /// </summary>
        public IList<ReceiptDetailDATA> TheReceiptDetail
        {
            get
            {
                if (_theReceiptDetail == null)
                {
                    _theReceiptDetail = new List<ReceiptDetailDATA>();
                }

                return _theReceiptDetail;
            }
            set { _theReceiptDetail = value; }
        }
    }
}
