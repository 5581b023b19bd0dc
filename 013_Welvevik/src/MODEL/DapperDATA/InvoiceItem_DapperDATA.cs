/*
 * Holds one invoice line: warehouse and product texts, unit names, quantity, price, discount,
 * Maliat and Avarez amounts, totals, and extra values such as weight, box count, area and the Arz
 * and Tool sizes. Each public property reads and writes its own private backing field with no
 * other logic, so the class behaves like auto-properties, and a new instance has zero numbers and
 * null strings. No amount is computed from another: setting Few or Price leaves SubTotalPrice and
 * TotalPrice unchanged, so whatever fills the object must supply every total consistently.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{ 
    /// <summary>
    /// Unlike the grid classes beside it, no property here carries a Display attribute, so any
    /// generated caption falls back to the property name.
    /// </summary>
    public class InvoiceItem_DapperDATA
    {       
      /// <summary>
      /// The line key is long while the parent InvoiceId is int, so line ids may go past
      /// int.MaxValue but invoice ids cannot.
      /// </summary>
      private long _InvoiceItemId;

      private int _InvoiceId;

      private string _AnbarName;

      private string _ProductMainGroupName;

      private string _ProductSubGroupName;

      private string _ProductCode;
       
      private string _ProductFanniCode;

      private string _ProductName;

      private string _BaseUOMName;

      private string _UOMName;

       /// <summary>
       /// FewInUOM and Few are separate decimals and neither is derived from the other here, so
       /// code converting between units must set both.
       /// </summary>
       private decimal _FewInUOM;

       private decimal _Few;
       
      /// <summary>
      /// Price, DiscountPercent, DiscountValue, SubTotalPrice, Maliat, Avarez and TotalPrice are
      /// all independent stored decimals. For example, setting DiscountPercent to 10 does not
      /// change DiscountValue or UnitPriceAfterDiscount.
      /// </summary>
      private decimal _Price;
       
      private decimal _DiscountPercent;

      private decimal _DiscountValue;

      private decimal _SubTotalPrice;

       private decimal _Maliat;

       private decimal _Avarez;

       private decimal _TotalPrice;

      private string _Description;

      private string _UnitMoadel;

       /// <summary>
       /// MohlatTasviyeh and FewBox are int, unlike the decimal quantities, so they cannot hold
       /// fractional values.
       /// </summary>
       private int _MohlatTasviyeh;

       private decimal _Vazn;

       private decimal _JozPrice;

       private int _FewBox;

       private decimal _UnitPriceAfterDiscount;

       /// <summary>
       /// ProductArea is stored alongside Arz and Tool rather than computed from them. With Arz 2
       /// and Tool 3, it keeps whatever was assigned, not 6.
       /// </summary>
       private decimal _ProductArea;

       private decimal _Arz;

       private decimal _Tool;

       private decimal _MasrafkonandehPrice;

       /// <summary>
       /// SoodSatriByMasrafkonandehPrice is also a plain stored value, with no link in this class
       /// to MasrafkonandehPrice or Price.
       /// </summary>
       private decimal _SoodSatriByMasrafkonandehPrice;
       

       public long InvoiceItemId
       {
           get { return _InvoiceItemId; }
           set { _InvoiceItemId = value; }
       }

       public int InvoiceId
       {
           get { return _InvoiceId; }
           set { _InvoiceId = value; }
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

       public string ProductFanniCode
       {
           get { return _ProductFanniCode; }
           set { _ProductFanniCode = value; }
       }

       public string ProductName
       {
           get { return _ProductName; }
           set { _ProductName = value; }
       }

       public string BaseUOMName
       {
           get { return _BaseUOMName; }
           set { _BaseUOMName = value; }
       }

       public string UOMName
       {
           get { return _UOMName; }
           set { _UOMName = value; }
       }

       public decimal FewInUOM
       {
           get { return _FewInUOM; }
           set { _FewInUOM = value; }
       }

       public decimal Few
       {
           get { return _Few; }
           set { _Few = value; }
       }

       public decimal Price
       {
           get { return _Price; }
           set { _Price = value; }
       }


       public decimal DiscountPercent
       {
           get { return _DiscountPercent; }
           set { _DiscountPercent = value; }
       }

      

       public decimal DiscountValue
       {
           get { return _DiscountValue; }
           set { _DiscountValue = value; }
       }


       public decimal SubTotalPrice
       {
           get { return _SubTotalPrice; }
           set { _SubTotalPrice = value; }
       }


       public decimal Maliat
       {
           get { return _Maliat; }
           set { _Maliat = value; }
       }


       public decimal Avarez
       {
           get { return _Avarez; }
           set { _Avarez = value; }
       }


       public decimal TotalPrice
       {
           get { return _TotalPrice; }
           set { _TotalPrice = value; }
       }


       public string Description
       {
           get { return _Description; }
           set { _Description = value; }
       }

       public string UnitMoadel
       {
           get { return _UnitMoadel; }
           set { _UnitMoadel = value; }
       }


       public int MohlatTasviyeh
       {
           get { return _MohlatTasviyeh; }
           set { _MohlatTasviyeh = value; }
       }


       public decimal Vazn
       {
           get { return _Vazn; }
           set { _Vazn = value; }
       }

       public decimal JozPrice
       {
           get { return _JozPrice; }
           set { _JozPrice = value; }
       }

       public int FewBox
       {
           get { return _FewBox; }
           set { _FewBox = value; }
       }

       public decimal UnitPriceAfterDiscount
       {
           get { return _UnitPriceAfterDiscount; }
           set { _UnitPriceAfterDiscount = value; }
       }

       public decimal ProductArea
       {
           get { return _ProductArea; }
           set { _ProductArea = value; }
       }

       public decimal Arz
       {
           get { return _Arz; }
           set { _Arz = value; }
       }

       public decimal Tool
       {
           get { return _Tool; }
           set { _Tool = value; }
       }

       public decimal MasrafkonandehPrice
       {
           get { return _MasrafkonandehPrice; }
           set { _MasrafkonandehPrice = value; }
       }

       public decimal SoodSatriByMasrafkonandehPrice
       {
           get { return _SoodSatriByMasrafkonandehPrice; }
           set { _SoodSatriByMasrafkonandehPrice = value; }
       }

      
    }
}
