// Stand-in for the Tosan Techno PC-POS card-terminal SDK (TosanProtocol): the receipt code-page and print-type options; the code names them several ways.
namespace TosanProtocol.Enums
{
    public enum CodePages { None, PcSeven, Iran, PersianSystem, PrinLatin_0, PERSIAN, Tosan, UTF8, Arabic, Cp1252 }

    public enum PrintTypes { NoPrint, Shopper, DEALER, Both, All, MerchantAndCustomer, TwoPart, Normal, FreeText }
}
