/*
 * Holds a store code, the shop name text and an int size value for that text as plain properties;
 * the size is stored independently of the text.
 */
namespace Welvevik.MODEL.DATA
{
    public class MizanNetShopnameDATA
    {

        private string _StoreCode; public string StoreCode { get { return _StoreCode; } set { _StoreCode = value; } }
        private string _ShopnameText; public string ShopnameText { get { return _ShopnameText; } set { _ShopnameText = value; } }
        private int _ShopnameFSize; public int ShopnameFSize { get { return _ShopnameFSize; } set { _ShopnameFSize = value; } }

    }
}
