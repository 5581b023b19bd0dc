/*
 * Pairs a customer's identity and contact fields with an IsSelect flag, all as pass-through
 * properties. A list of these objects can carry a per-row selection alongside the customer data.
 */
namespace Welvevik.MODEL.DTO
{
    public class CheckedCustomerDTO
    {
        /// <summary>
        /// CustomerId reads 0 until set.
        /// </summary>
        private int _CustomerId;
        private string _CustomerCode;

        /// <summary>
        /// The two Sarfasl codes are kept separately, and nothing here relates or checks them.
        /// </summary>
        private string _SarfaslCodeBed;
        private string _SarfaslCodeBes;

        private string _FullName;

        /// <summary>
        /// Phone values are strings, so leading zeros and symbols are kept exactly as assigned.
        /// </summary>
        private string _OfficeTel;
        private string _OfficeMobile;

        private string _Address;
        

        /// <summary>
        /// IsSelect starts false and is independent of every other field.
        /// </summary>
        private bool _IsSelect;
        


        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }        

        public string SarfaslCodeBed
        {
            get { return _SarfaslCodeBed; }
            set { _SarfaslCodeBed = value; }
        }

        public string SarfaslCodeBes
        {
            get { return _SarfaslCodeBes; }
            set { _SarfaslCodeBes = value; }
        }

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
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
        

        public bool IsSelect
        {
            get
            {
                return _IsSelect;
            }
            set
            {
                _IsSelect = value;
            }
        }
    }
}
