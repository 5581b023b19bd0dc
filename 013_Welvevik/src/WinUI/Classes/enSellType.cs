namespace Welvevik.WinUI.Forms
{
    /// <summary> a party's price list (Customer.SellTypeId): 1 is the products' own sale price, any other one a Pro_SellType price </summary>
    public enum enSellType
    {
        Main = 1
    }
}
