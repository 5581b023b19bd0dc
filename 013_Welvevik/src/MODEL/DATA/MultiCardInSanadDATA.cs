/*
 * Links an amount to a SanadId and an AccountId. Price is a decimal, unlike the int ids, so
 * fractional amounts are kept exactly without rounding.
 */
namespace Welvevik.MODEL.DATA
{
    public class MultiCardInSanadDATA
    {
        private int _MultiCardInSanadId; public int MultiCardInSanadId { get { return _MultiCardInSanadId; } set { _MultiCardInSanadId = value; } }
        private int _SanadId; public int SanadId { get { return _SanadId; } set { _SanadId = value; } }
        private int _AccountId; public int AccountId { get { return _AccountId; } set { _AccountId = value; } }
        private decimal _Price; public decimal Price { get { return _Price; } set { _Price = value; } }
    }
}
