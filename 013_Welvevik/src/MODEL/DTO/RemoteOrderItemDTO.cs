/*
 * Holds one line of a remote order: product group names, code and name, quantity, unit name, unit
 * price and line subtotal, all as plain get/set properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class RemoteOrderItemDTO
    {
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// Few is a decimal, so fractional quantities such as 1.5 are allowed.
        /// </summary>
        private decimal _Few;
        private string _UOMName;
        private decimal _Price;
        /// <summary>
        /// SubTotalPrice is stored separately and is not computed from Few and Price. For example,
        /// changing Few from 2 to 3 with Price 1500 leaves SubTotalPrice at whatever was last
        /// assigned.
        /// </summary>
        private decimal _SubTotalPrice;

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

        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        public RemoteOrderItemDTO()
        {
        }
    }
}
