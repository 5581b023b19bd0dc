/*
 * Holds one adjustment entry of an invoice: the invoice key, an alias name, an amount and a
 * comment. Each is a plain property over its own private field with no checks, so Amount may be
 * set to zero or a negative value.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{ 
    public class InvoiceKosoorat_DapperDATA
    {       

       private int _InvoiceId;

       private string _AdjustmentAliasName;

       private decimal _Amount;

       private string _CommentLine;

       public int InvoiceId
       {
           get { return _InvoiceId; }
           set { _InvoiceId = value; }
       }

       public string AdjustmentAliasName
       {
           get { return _AdjustmentAliasName; }
           set { _AdjustmentAliasName = value; }
       }

       public decimal Amount
       {
           get { return _Amount; }
           set { _Amount = value; }
       }

       public string CommentLine
       {
           get { return _CommentLine; }
           set { _CommentLine = value; }
       }


     
    }
}
