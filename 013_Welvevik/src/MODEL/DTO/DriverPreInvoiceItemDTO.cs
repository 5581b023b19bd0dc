/*
 * Holds one line in a list of driver pre-invoices: its own id, a PreInvoiceNumber and
 * PreInvoiceDate, the FullName, a decimal TotalPrice, office phone, mobile and address text, and a
 * description. Nothing is computed or validated; each property returns what was last set.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class DriverPreInvoiceItemDTO
    {
        #region DriverPreInvoiceItem Fields

        private int _DriverPreInvoiceItemId;
	    /// <summary>
	    /// PreInvoiceNumber is a separate int from DriverPreInvoiceItemId, so the two can differ;
	    /// both read 0 when unset.
	    /// </summary>
	    private int _PreInvoiceNumber;
	    private DateTime _PreInvoiceDate;
	    private string _FullName;
	    /// <summary>
	    /// TotalPrice is stored as given and not summed from any lines here; an unset total reads
	    /// 0.
	    /// </summary>
	    private decimal _TotalPrice;
	    /// <summary>
	    /// Contact details are copied text, so phone formats and leading zeros are kept as given.
	    /// </summary>
	    private string _OfficeTel;
	    private string _OfficeMobile;
	    private string _Address;
        private string _Description;
        #endregion DriverPreInvoiceItem Fields


        #region DriverPreInvoiceItem Public Properties
        public int DriverPreInvoiceItemId
        {
           get { return _DriverPreInvoiceItemId; }
           set { _DriverPreInvoiceItemId = value; }

        }

        public int PreInvoiceNumber
        {
           get { return _PreInvoiceNumber; }
           set { _PreInvoiceNumber = value; }

        }

        public DateTime PreInvoiceDate
        {
           get { return _PreInvoiceDate; }
           set { _PreInvoiceDate = value; }

        }

        public string FullName
        {
           get { return _FullName; }
           set { _FullName = value; }

        }

        public decimal TotalPrice
        {
           get { return _TotalPrice; }
           set { _TotalPrice = value; }

        }

        public string OfficeTel
        {
           get { return _OfficeTel; }
           set { _OfficeTel = value; }

        }

        public string OfficeMobile
        {
           get { return _OfficeMobile; }
           set { _OfficeMobile = value; }

        }

        public string Address
        {
           get { return _Address; }
           set { _Address = value; }

        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }

        }
        #endregion DriverPreInvoiceItem Public Properties
    }


    
}
