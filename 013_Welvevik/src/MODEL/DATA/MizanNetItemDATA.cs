/*
 * Holds one item record as plain get/set properties over private backing fields, with no
 * validation or logic of its own. Every number is an int and every text value a string, so a field
 * that was never set reads as 0 or null.
 */
namespace Welvevik.MODEL.DATA
{
    public class MizanNetItemDATA
    {
        private string _ItemClassCode; public string ItemClassCode { get { return _ItemClassCode; } set { _ItemClassCode = value; } }
        private int _PluNo; public int PluNo { get { return _PluNo; } set { _PluNo = value; } }
        private int _WeightUnit; public int WeightUnit { get { return _WeightUnit; } set { _WeightUnit = value; } }
        private int _UPriceOverride; public int UPriceOverride { get { return _UPriceOverride; } set { _UPriceOverride = value; } }
        private int _UPrice; public int UPrice { get { return _UPrice; } set { _UPrice = value; } }
        private int _BarFormat; public int BarFormat { get { return _BarFormat; } set { _BarFormat = value; } }
        private int _BarFlags; public int BarFlags { get { return _BarFlags; } set { _BarFlags = value; } }
        private string _BarItemCode; public string BarItemCode { get { return _BarItemCode; } set { _BarItemCode = value; } }
        /// <summary>
        /// CommodityFSize is stored separately from CommodityName, and nothing here derives one
        /// from the other.
        /// </summary>
        private string _CommodityName; public string CommodityName { get { return _CommodityName; } set { _CommodityName = value; } }
        private int _CommodityFSize; public int CommodityFSize { get { return _CommodityFSize; } set { _CommodityFSize = value; } }

    }
}
