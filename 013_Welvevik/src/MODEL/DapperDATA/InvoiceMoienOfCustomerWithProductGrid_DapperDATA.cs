/*
 * Groups a list of item rows under one invoice's number and single-character type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{ 
    public class InvoiceMoienOfCustomerWithProductGrid_DapperDATA
    {       

       public int InvoiceNumber { get; set; }

       /// <summary>
       /// InvoiceType is a char, so an instance that never sets it holds '\0'.
       /// </summary>
       public char  InvoiceType { get; set; }

       private List<InvoiceMoienOfCustomerWithProductItemGrid_DapperDATA> _theInvoiceMoienOfCustomerWithProductItemList;
       /// <summary>
       /// The list is created empty on first read and kept, so callers can add items at once. A
       /// null assigned through the setter is replaced on the next read, so the getter never
       /// returns null.
       /// </summary>
       public List<InvoiceMoienOfCustomerWithProductItemGrid_DapperDATA> TheInvoiceMoienOfCustomerWithProductItemList
       {
           get
           {
               if (_theInvoiceMoienOfCustomerWithProductItemList == null)
               {
                   _theInvoiceMoienOfCustomerWithProductItemList = new List<InvoiceMoienOfCustomerWithProductItemGrid_DapperDATA>();
               }
               return _theInvoiceMoienOfCustomerWithProductItemList;
           }
           set
           {
               _theInvoiceMoienOfCustomerWithProductItemList = value;
           }
       }

    }
}
