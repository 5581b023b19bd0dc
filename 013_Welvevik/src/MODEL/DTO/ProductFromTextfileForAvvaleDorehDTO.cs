/*
 * Holds one product line with AnbarId, ProductId, code, name and two decimals, FirstExist and
 * FirstPurchasePrice. Each is a plain property over its own field with no checks.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductFromTextfileForAvvaleDorehDTO
    {
        /// <summary>
        /// Ids default to 0 until set, and the class does not look ProductId up from ProductCode.
        /// </summary>
        private int _AnbarId;
        private int _ProductId;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// FirstExist and FirstPurchasePrice are independent, and no total is computed from them.
        /// </summary>
        private decimal _FirstExist;
        private decimal _FirstPurchasePrice;

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
       
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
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
       
        public decimal FirstExist
        {
            get { return _FirstExist; }
            set { _FirstExist = value; }
        }
        
        public decimal FirstPurchasePrice
        {
            get { return _FirstPurchasePrice; }
            set { _FirstPurchasePrice = value; }
        }
    }
}
