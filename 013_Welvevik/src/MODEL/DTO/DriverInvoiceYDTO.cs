/*
 * Holds one header: DriverInvoiceYId, Visitor, Driver, SabtDate, SabtTime, Pelak, Description,
 * UserName and VasetehTypeSearch. Its fields match DriverInvoiceDTO except for the id name and the
 * missing Movazze, and no property checks or converts its value.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class DriverInvoiceYDTO
    {
        #region DriverInvoiceY Fields

        private int _DriverInvoiceYId;
	    private string _Visitor;
	    private string _Driver;
	    /// <summary>
	    /// SabtDate is a DateTime and SabtTime a string, held apart, so nothing keeps the two
	    /// consistent; an unset date reads DateTime.MinValue.
	    /// </summary>
	    private DateTime _SabtDate;
	    private string _SabtTime;
	    private string _Pelak;
	    private string _Description;
	    private string _UserName;
        /// <summary>
        /// This field ends the set; unlike DriverInvoiceDTO there is no Movazze after it.
        /// </summary>
        private string _VasetehTypeSearch;

        #endregion DriverInvoiceY Fields


        #region DriverInvoiceY Public Properties
        public int DriverInvoiceYId
        {
           get { return _DriverInvoiceYId; }
           set { _DriverInvoiceYId = value; }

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

        #endregion DriverInvoiceY Public Properties
    }


    
}
