/*
 * Holds one product row with its group names, code, name, three decimal price figures, a selection
 * flag and a status text. Each property only reads or writes its own private field. The object
 * does no checking or calculation, and any caller can change any value at any time.
 */
namespace Welvevik.MODEL.DTO
{
    public class PrintOfTicketDiscountDTO
    {
        /// <summary>
        /// Backing fields keep the language defaults until set: 0 for the numeric fields, null for
        /// the strings and false for _IsSelect.
        /// </summary>
        private int _ProductId;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductName;
        private decimal _SalePrice;
        /// <summary>
        /// SalePrice, PercentDiscount and StorePrice are stored independently. Setting one does not
        /// recompute the others, so a caller that changes one must update the related values
        /// itself.
        /// </summary>
        private decimal _PercentDiscount;
        private decimal _StorePrice;
        private bool _IsSelect;
        private string _Status;


        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }

        public decimal PercentDiscount
        {
            get { return _PercentDiscount; }
            set { _PercentDiscount = value; }
        }

        public decimal StorePrice
        {
            get { return _StorePrice; }
            set { _StorePrice = value; }
        }

        /// <summary>
        /// Setting IsSelect raises no event, because the class implements no change notification;
        /// anything watching the value must read it again.
        /// </summary>
        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }

        /// <summary>
        /// Status is free text: any string is accepted, including null or empty.
        /// </summary>
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

    }
}
