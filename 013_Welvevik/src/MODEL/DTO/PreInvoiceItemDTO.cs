/*
 * Holds one PreInvoice line with the parent number and date repeated on it, the product name and
 * code, base and chosen UOM names, FirstFew and Few amounts, a Price and a MaxReturnDate.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class PreInvoiceItemDTO
    {

        /// <summary>
        /// This is a long id, like the one in PreInvoiceFindItemDTO, so the two classes can carry
        /// the same item id without narrowing.
        /// </summary>
        private long _PreInvoiceItemId;
        public long PreInvoiceItemId
        {
            get { return _PreInvoiceItemId; }
            set { _PreInvoiceItemId = value; }
        }

        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        private int _PreInvoiceNumber;
        public int PreInvoiceNumber
        {
            get { return _PreInvoiceNumber; }
            set { _PreInvoiceNumber = value; }
        }

        private DateTime _PreInvoiceDate;
        public DateTime PreInvoiceDate
        {
            get { return _PreInvoiceDate; }
            set { _PreInvoiceDate = value; }
        }

        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        /// <summary>
        /// BaseUOMName and UOMName are two separate names, and no conversion between them is stored
        /// or performed here.
        /// </summary>
        private string _BaseUOMName;
        public string BaseUOMName
        {
            get { return _BaseUOMName; }
            set { _BaseUOMName = value; }
        }

        private string _UOMName;
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        /// <summary>
        /// FirstFew and Few are independent decimals. Nothing here ties one to the other or limits
        /// their range.
        /// </summary>
        private decimal _FirstFew;
        public decimal FirstFew
        {
            get { return _FirstFew; }
            set { _FirstFew = value; }
        }

        private decimal _Few;
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// MaxReturnDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        private DateTime _MaxReturnDate;
        public DateTime MaxReturnDate
        {
            get { return _MaxReturnDate; }
            set { _MaxReturnDate = value; }
        }



    }
}
