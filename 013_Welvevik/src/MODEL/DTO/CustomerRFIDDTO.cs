/*
 * Holds an RFID string together with a decimal TakhfifPersent and an IsActive flag kept as text,
 * each a plain get/set over its own field.
 */
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class CustomerRFIDDTO
    {
        #region CustomerRFID Fields

        private string _RFID;
	    /// <summary>
	    /// No range check: any decimal, negative or large, is kept as set, and an unset value is 0.
	    /// </summary>
	    private decimal _TakhfifPersent;
	    /// <summary>
	    /// IsActive is a string, not a bool, so any test of it must match the exact text the
	    /// filling code writes.
	    /// </summary>
	    private string _IsActive;
        #endregion CustomerRFID Fields


        #region CustomerRFID Public Properties
        public string RFID
        {
           get { return _RFID; }
           set { _RFID = value; }

        }

        public decimal TakhfifPersent
        {
           get { return _TakhfifPersent; }
           set { _TakhfifPersent = value; }

        }

        public string IsActive
        {
           get { return _IsActive; }
           set { _IsActive = value; }

        }

        #endregion CustomerRFID Public Properties
    }


    
}
