/*
 * Describes one product row with group names, code, name, unit name and three prices; properties
 * pass values straight to and from private fields.
 */
namespace Welvevik.MODEL.DTO
{
    public class SelectProductcodeFromRepeatedListDTO
    {
        private int _ProductId;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        /// <summary>
        /// ProductCode is a string separate from the int ProductId, so a code keeps its exact text,
        /// including any leading zeros or letters.
        /// </summary>
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// SalePrice, PurchasePrice and AvePurchasePrice are independent decimals: none is computed
        /// from the others, and each reads 0 until set.
        /// </summary>
        private decimal _SalePrice;
        private decimal _PurchasePrice;
        private decimal _AvePurchasePrice;
        private string _UOMName;

        public int ProductId {get => _ProductId; set => _ProductId = value;}
        public string ProductMainGroupName {get => _ProductMainGroupName; set => _ProductMainGroupName = value;}
        public string ProductSubGroupName {get => _ProductSubGroupName; set => _ProductSubGroupName = value;}
        public string ProductCode {get => _ProductCode; set => _ProductCode = value; }
        public string ProductName {get => _ProductName; set => _ProductName = value;}
        public decimal SalePrice {get => _SalePrice; set => _SalePrice = value;}
        public decimal PurchasePrice {get => _PurchasePrice; set => _PurchasePrice = value; }
        public decimal AvePurchasePrice {get => _AvePurchasePrice; set => _AvePurchasePrice = value;}
        public string UOMName {get => _UOMName;set => _UOMName = value;}
    }
}
