/*
 * Holds one pre-invoice header: DriverPreInvoiceId, Visitor, Driver, SabtDate, SabtTime, Pelak,
 * Description, UserName and VasetehTypeSearch. Its fields match DriverInvoiceYDTO apart from the
 * id name, so a row copies between the two field by field, and every property is a plain get/set.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class DriverPreInvoiceDTO
    {
        #region DriverPreInvoice Fields

        private int _DriverPreInvoiceId;
	    private string _Visitor;
	    private string _Driver;
	    /// <summary>
	    /// The date is a DateTime and the time a separate string; an unset date reads
	    /// DateTime.MinValue, and the two are never checked against each other.
	    /// </summary>
	    private DateTime _SabtDate;
	    private string _SabtTime;
	    private string _Pelak;
	    private string _Description;
	    private string _UserName;
        /// <summary>
        /// VasetehTypeSearch is free text and the last field; there is no Movazze here.
        /// </summary>
        private string _VasetehTypeSearch;

        #endregion DriverPreInvoice Fields


        #region DriverPreInvoice Public Properties
        public int DriverPreInvoiceId
        {
           get { return _DriverPreInvoiceId; }
           set { _DriverPreInvoiceId = value; }

        }

        public string Visitor
        {
           get { return _Visitor; }
           set { _Visitor = value; }

        }

        public string Driver
        {
           get { return _Driver; }
           set { _Driver = value; }

        }

        public DateTime SabtDate
        {
           get { return _SabtDate; }
           set { _SabtDate = value; }

        }

        public string SabtTime
        {
           get { return _SabtTime; }
           set { _SabtTime = value; }

        }

        public string Pelak
        {
           get { return _Pelak; }
           set { _Pelak = value; }

        }

        public string Description
        {
           get { return _Description; }
           set { _Description = value; }

        }

        public string UserName
        {
           get { return _UserName; }
           set { _UserName = value; }

        }

        public string VasetehTypeSearch
        {
            get { return _VasetehTypeSearch; }
            set { _VasetehTypeSearch = value; }

        }

        #endregion DriverPreInvoice Public Properties
    }


    
}
