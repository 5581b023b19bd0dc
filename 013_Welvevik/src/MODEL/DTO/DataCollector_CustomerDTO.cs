/*
 * Holds one customer row for a selection list: a numeric id, an IsSelect flag and text for name,
 * code, office phone, office mobile and address. All values pass straight through their backing
 * fields with no checks.
 */
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public class DataCollector_CustomerDTO
    {
        #region DataCollector_Customer Fields

        private int _CustomerId;

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }


       
        /// <summary>
        /// IsSelect is the only bool in the row and starts false, so a newly built row is
        /// unselected until something sets it.
        /// </summary>
        private bool _IsSelect;


        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
        private string _CustomerName;

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        private string _CustomerCode;

        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }

        /// <summary>
        /// Phone numbers are strings, so leading zeros, spaces and symbols are kept exactly as
        /// given.
        /// </summary>
        private string _OfficeTel;

        public string OfficeTel
        {
            get { return _OfficeTel; }
            set { _OfficeTel = value; }
        }

        private string _OfficeMobile;

        public string OfficeMobile
        {
            get { return _OfficeMobile; }
            set { _OfficeMobile = value; }
        }

        /// <summary>
        /// The address is free text with no length or format limit, null until set.
        /// </summary>
        private string _Address;

        public string Address
        {
            get { return _Address; }
            set { _Address = value; }

        }

        #endregion DataCollector_Customer Fields





    }



}
