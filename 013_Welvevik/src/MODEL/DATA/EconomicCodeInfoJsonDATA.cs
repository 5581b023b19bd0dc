namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Maps the tax-system service's answer about an economic code. All fields are shown as text.
    /// </summary>
    public class EconomicCodeInfoJsonDATA
    {
        public string NameTrade { get; set; }
        public string TaxpayerStatus { get; set; }
        public string TaxpayerType { get; set; }
        public string PostalcodeTaxpayer { get; set; }
        public string AddressTaxpayer { get; set; }
    }
}
