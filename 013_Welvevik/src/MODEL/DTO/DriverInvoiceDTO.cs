/*
 * Holds one header: DriverInvoiceId, Visitor, Driver, a SabtDate, a SabtTime string, Pelak,
 * Description, UserName, VasetehTypeSearch and Movazze. It has the same fields as
 * DriverInvoiceYDTO and DriverPreInvoiceDTO, apart from its own id name and the extra Movazze.
 * Every property is a plain get/set with no checks.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class DriverInvoiceDTO
    {
        #region DriverInvoice Fields

        private int _DriverInvoiceId;
	    private string _Visitor;
	    private string _Driver;
	    /// <summary>
	    /// The date is a DateTime while the time is a separate string, so the time part of SabtDate
	    /// and the SabtTime text are not kept in step and can disagree.
	    /// </summary>
	    private DateTime _SabtDate;
	    private string _SabtTime;
	    private string _Pelak;
	    private string _Description;
	    private string _UserName;
	    /// <summary>
	    /// VasetehTypeSearch is free text, null until set.
	    /// </summary>
	    private string _VasetehTypeSearch;
        /// <summary>
        /// Movazze appears only in this class of the three driver header holders, so mapping to
        /// DriverInvoiceYDTO or DriverPreInvoiceDTO drops it.
        /// </summary>
        private string _Movazze;
        #endregion DriverInvoice Fields


        #region DriverInvoice Public Properties
        public int DriverInvoiceId
        {
           get { return _DriverInvoiceId; }
           set { _DriverInvoiceId = value; }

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

        public string Movazze
        {
            get { return _Movazze; }
            set { _Movazze = value; }

        }
        #endregion DriverInvoice Public Properties
    }


    
}
