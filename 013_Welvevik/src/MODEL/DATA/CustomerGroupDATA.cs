/*
 * Holds one customer group: numeric id, code, name and a byte-array stamp. Each property simply
 * reads and writes its own private field.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welvevik.MODEL.DATA
{
    public class CustomerGroupDATA
    {
        /// <summary>
        /// Defaults to 0, which is what the empty group created by CustomerData.TheCustomerGroup
        /// carries until something is assigned.
        /// </summary>
        private int _CustomerGroupId;
        public int CustomerGroupId
        {
            get            {
                return _CustomerGroupId;
            }
            set            {
                _CustomerGroupId = value;
            }
        }


        /// <summary>
        /// Code and name are unchecked strings and stay null until set.
        /// </summary>
        private string _CustomerGroupCode;
        public string CustomerGroupCode
        {
            get
            {
                return _CustomerGroupCode;
            }
            set
            {
                _CustomerGroupCode = value;
            }
        }


        private string _CustomerGroupName;
        public string CustomerGroupName
        {
            get
            {
                return _CustomerGroupName;
            }
            set
            {
                _CustomerGroupName = value;
            }
        }


        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get
            {
                return _myTimeStamp;
            }
            set
            {
                _myTimeStamp = value;
            }
        }

    }
}
