/*
 * Represents a product as it is held in one anbar, joining ids for product, anbar, unit and
 * subgroup with their display names. It also carries product details, prices, stock figures and
 * limits. Every member is a private field behind a plain get/set property; nothing is computed,
 * validated or kept in sync, so each value is exactly what the filling code assigned. Property
 * order differs from field order, which affects neither storage nor binding.
 */
namespace Welvevik.MODEL.DTO
{
    using System;

    public class Product_AnbarDTO
    {
        /// <summary>
        /// Product_AnbarId identifies this product-in-anbar pairing, separate from ProductId and
        /// AnbarId, which identify the two sides.
        /// </summary>
        private int _Product_AnbarId;
        private int _ProductId;
        private int _AnbarId;
        private int _UOMId;
        private int _ProductSubGroupId;
        /// <summary>
        /// Names sit next to their ids (AnbarName with AnbarId, UOMName with UOMId,
        /// ProductSubGroupName with ProductSubGroupId); changing an id does not update its name, so
        /// set both together.
        /// </summary>
        private string _AnbarName;
        /// <summary>
        /// ProductMainGroupName comes only as text; there is no main-group id among these fields.
        /// </summary>
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _UOMName;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// SalePrice, PurchasePrice and AvePurchasePrice are stored independently; AvePurchasePrice
        /// is not averaged from anything in this class.
        /// </summary>
        private decimal _SalePrice;
        private decimal _PurchasePrice;
        private decimal _AvePurchasePrice;
        /// <summary>
        /// FirstExist and Exist are separate stored values; Exist is not derived from FirstExist
        /// here.
        /// </summary>
        private decimal _FirstExist;
        private decimal _Exist;
        /// <summary>
        /// ReorderPoint, MinValue and MaxValue are stored as given, with no check that MinValue is
        /// at most MaxValue or that ReorderPoint falls between them.
        /// </summary>
        private decimal _ReorderPoint;
        private decimal _MinValue;
        private decimal _MaxValue;
        private string _Model;
        /// <summary>
        /// IsActive is a string here, not a bool, so it holds whatever text the source supplies,
        /// and callers must compare it as text.
        /// </summary>
        private string _IsActive;
        /// <summary>
        /// FirstDate is a non-nullable DateTime and reads as DateTime.MinValue when never set.
        /// </summary>
        private DateTime _FirstDate;
        private string _P_Country;
        private string _Description;
        private string _AnbarAddress;
        private string _AnbarDesc;
        private string _SarfaslName;
        /// <summary>
        /// FirstExist2 and Exist2 form a second pair of figures alongside FirstExist and Exist;
        /// nothing here links the two pairs or copies one into the other.
        /// </summary>
        private decimal _FirstExist2;
        private decimal _Exist2;

        public int Product_AnbarId
        {
            get { return _Product_AnbarId; }
            set { _Product_AnbarId = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        public int ProductSubGroupId
        {
            get { return _ProductSubGroupId; }
            set { _ProductSubGroupId = value; }
        }

        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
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

        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        public decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }

        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }

        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }

        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }

        public decimal FirstExist
        {
            get { return _FirstExist; }
            set { _FirstExist = value; }
        }

        public decimal ReorderPoint
        {
            get { return _ReorderPoint; }
            set { _ReorderPoint = value; }
        }

        public decimal MinValue
        {
            get { return _MinValue; }
            set { _MinValue = value; }
        }

        public decimal MaxValue
        {
            get { return _MaxValue; }
            set { _MaxValue = value; }
        }

        public string IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public DateTime FirstDate
        {
            get { return _FirstDate; }
            set { _FirstDate = value; }
        }

        public string P_Country
        {
            get { return _P_Country; }
            set { _P_Country = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string AnbarAddress
        {
            get { return _AnbarAddress; }
            set { _AnbarAddress = value; }
        }

        public string AnbarDesc
        {
            get { return _AnbarDesc; }
            set { _AnbarDesc = value; }
        }

        public string SarfaslName
        {
            get { return _SarfaslName; }
            set { _SarfaslName = value; }
        }

        public decimal Exist2
        {
            get { return _Exist2; }
            set { _Exist2 = value; }
        }

        public decimal FirstExist2
        {
            get { return _FirstExist2; }
            set { _FirstExist2 = value; }
        }

        public Product_AnbarDTO()
        {
        }
    }
}
