/*
 * Holds one product line within an invoice group: the item key, product codes and name, quantity,
 * unit name, price, subtotal and a note. Each public property simply reads and writes its private
 * field, so a new instance has zero numbers and null strings. SubTotalPrice is not computed from
 * Few and Price: with Few 2 and Price 50, it keeps whatever was assigned rather than 100.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{ 
    public class InvoiceMoienOfCustomerWithProductItemGrid_DapperDATA
    {       

       /// <summary>
       /// The item key is long, matching InvoiceItemId in the other invoice item classes.
       /// </summary>
       private long _InvoiceItemId;

       private string _ProductCode;

       private string _ProductFanniCode;

       private string _ProductName;

       private decimal _Few;

       private string _UOMName;

       private decimal _Price;

       private decimal _SubTotalPrice;

       private string _Description;

       public long InvoiceItemId
       {
           get { return _InvoiceItemId; }
           set { _InvoiceItemId = value; }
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

       public decimal Few
       {
           get { return _Few; }
           set { _Few = value; }
       }

       public string UOMName
       {
           get { return _UOMName; }
           set { _UOMName = value; }
       }

       public decimal Price
       {
           get { return _Price; }
           set { _Price = value; }
       }

       public decimal SubTotalPrice
       {
           get { return _SubTotalPrice; }
           set { _SubTotalPrice = value; }
       }

       public string Description
       {
           get { return _Description; }
           set { _Description = value; }
       }

    }
}
