/*
 * Holds one customer work type entry as a numeric id plus a code and a name, with the same shape
 * as the customer work and customer group holders.
 */
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class CustomerWorkTypeDTO
    {
        #region CustomerWorkType Fields

        /// <summary>
        /// An unset id reads 0 and an unset code or name reads null; nothing here rejects an empty
        /// or duplicate code.
        /// </summary>
        private int _CustomerWorkTypeId;
	    private string _CustomerWorkTypeCode;
	    private string _CustomerWorkTypeName;
        #endregion CustomerWorkType Fields


        #region CustomerWorkType Public Properties
        public int CustomerWorkTypeId
        {
           get { return _CustomerWorkTypeId; }
           set { _CustomerWorkTypeId = value; }

        }

        public string CustomerWorkTypeCode
        {
           get { return _CustomerWorkTypeCode; }
           set { _CustomerWorkTypeCode = value; }

        }

        public string CustomerWorkTypeName
        {
           get { return _CustomerWorkTypeName; }
           set { _CustomerWorkTypeName = value; }

        }

        #endregion CustomerWorkType Public Properties
    }


    
}
