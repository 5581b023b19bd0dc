/*
 * Gathers one product's full record. This covers ids for the product, its Anbar, its UOM and its
 * subgroup, plus display names for these. It also holds several prices, stock quantities and
 * limits, an active marker, a first date and descriptive text. Each property only reads or writes
 * its own private field, so the object keeps values exactly as a caller puts them and computes
 * none. The using directive supplies DateTime for FirstDate.
 */
using System;
namespace Welvevik.MODEL.DTO
{
    public class ProductDTO
    {
        /// <summary>
        /// Id fields default to 0, and from this class alone an unset id cannot be told apart from
        /// a real id of 0.
        /// </summary>
        private int _ProductId;
        private int _AnbarId;
        private int _UOMId;
        private int _ProductSubGroupId;

        /// <summary>
        /// Most ids have a matching name field: AnbarId with AnbarName, UOMId with UOMName,
        /// ProductSubGroupId with ProductSubGroupName. Each pair is set separately, and nothing
        /// here looks one value up from the other.
        /// </summary>
        private string _AnbarName;
        private string _ProductCode;
        private string _ProductName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        /// <summary>
        /// The three prices _SalePrice, _PurchasePrice and _AvePurchasePrice are independent
        /// decimals; setting PurchasePrice leaves AvePurchasePrice unchanged.
        /// </summary>
        private decimal _SalePrice;
        private decimal _PurchasePrice;
        private decimal _AvePurchasePrice;
        private string _UOMName;
        /// <summary>
        /// _FirstExist and _Exist are separate values; the class does not derive Exist from
        /// FirstExist or from anything else.
        /// </summary>
        private decimal _FirstExist;
        private decimal _Exist;
        /// <summary>
        /// _ReorderPoint, _MinValue and _MaxValue carry no range check. MinValue may exceed
        /// MaxValue, or Exist may fall outside them, without any error.
        /// </summary>
        private decimal _ReorderPoint;
        private decimal _MinValue;
        private decimal _MaxValue;
        /// <summary>
        /// _IsActive is a string rather than a bool. Its accepted values are whatever callers
        /// write, and it defaults to null.
        /// </summary>
        private string _IsActive;
        /// <summary>
        /// _FirstDate defaults to DateTime.MinValue when never set, not to the current date.
        /// </summary>
        private DateTime _FirstDate;
        private string _Model;
        private string _P_Country;
        private string _Description;
        private string _AnbarAddress;
        private string _AnbarDesc;
        /// <summary>
        /// _SarfaslName holds a name only; this class stores no id alongside it.
        /// </summary>
        private string _SarfaslName;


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

        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }

        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }

        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }

        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        public decimal FirstExist
        {
            get { return _FirstExist; }
            set { _FirstExist = value; }
        }

        public decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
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

        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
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

    }
}
