/*
 * Holds one customer group as three settable values with no checks: a numeric id, a code and a
 * name, each read and written straight through its own backing field.
 */
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class CustomerGroupDTO
    {
        #region CustomerGroup Fields

        /// <summary>
        /// The id defaults to 0 until set, so a group whose id was never assigned cannot be told
        /// apart from one stored with id 0; code and name stay null until assigned.
        /// </summary>
        private int _CustomerGroupId;
	    private string _CustomerGroupCode;
	    private string _CustomerGroupName;
        #endregion CustomerGroup Fields


        #region CustomerGroup Public Properties
        public int CustomerGroupId
        {
           get { return _CustomerGroupId; }
           set { _CustomerGroupId = value; }

        }

        public string CustomerGroupCode
        {
           get { return _CustomerGroupCode; }
           set { _CustomerGroupCode = value; }

        }

        public string CustomerGroupName
        {
           get { return _CustomerGroupName; }
           set { _CustomerGroupName = value; }

        }

        #endregion CustomerGroup Public Properties
    }


    
}
