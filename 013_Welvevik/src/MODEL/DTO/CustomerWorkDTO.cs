/*
 * Holds one customer work entry as a numeric id plus a code and a name, with no validation in any
 * setter.
 */
using System.Runtime.InteropServices.ComTypes;

namespace Welvevik.MODEL.DTO
{
    public  class CustomerWorkDTO
    {
        #region CustomerWork Fields

        /// <summary>
        /// The id defaults to 0 and both strings to null, so an object never filled reads as id 0
        /// with no code or name.
        /// </summary>
        private int _CustomerWorkId;
	    private string _CustomerWorkCode;
	    private string _CustomerWorkName;
        #endregion CustomerWork Fields


        #region CustomerWork Public Properties
        public int CustomerWorkId
        {
           get { return _CustomerWorkId; }
           set { _CustomerWorkId = value; }

        }

        public string CustomerWorkCode
        {
           get { return _CustomerWorkCode; }
           set { _CustomerWorkCode = value; }

        }

        public string CustomerWorkName
        {
           get { return _CustomerWorkName; }
           set { _CustomerWorkName = value; }

        }

        #endregion CustomerWork Public Properties
    }


    
}
