/*
 * Holds one customer row of debit and credit totals as a mutable set of values. Every property
 * reads and writes its private field directly, with no validation, computation or change
 * notification, so the object holds exactly what the last caller assigned.
 */
namespace Welvevik.MODEL.DTO
{
    public class BedehkaranDTO
    {
        /// <summary>
        /// CustomerId reads 0 until set, and nothing here checks that the id exists or is unique.
        /// </summary>
        private int _CustomerId;

        private string _CustomerCode;

        private string _SarfaslCode;

        private string _FullName;

        /// <summary>
        /// The sums are decimal, so amounts keep exact base-10 fractions. Each starts at 0, and
        /// this class never computes one from another.
        /// </summary>
        private decimal _SumBed;

        private decimal _SumBes;

        /// <summary>
        /// SumMandeh is assigned on its own. Setting SumBed to 100 and SumBes to 40 leaves
        /// SumMandeh at 0 until a caller sets it.
        /// </summary>
        private decimal _SumMandeh;

        //ردیف بدهکاران و بستانکاران
        private string _Tashkhis;

        private string _RegionName;

        private string _Job;

        /// <summary>
        /// The four Reserve strings have no behavior in this class and stay null until assigned.
        /// </summary>
        private string _Reserve1;

        private string _Reserve2;

        private string _Reserve3;

        private string _Reserve4;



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

        public string SarfaslCode
        {
            get
            {
                return _SarfaslCode;
            }
            set
            {
                _SarfaslCode = value;
            }
        }

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        public decimal SumBed
        {
            get { return _SumBed; }
            set { _SumBed = value; }
        }

        public decimal SumBes
        {
            get { return _SumBes; }
            set { _SumBes = value; }
        }

        public decimal SumMandeh
        {
            get { return _SumMandeh; }
            set { _SumMandeh = value; }
        }


        //ردیف بدهکاران و بستانکاران
        public string Tashkhis
        {
            get
            {
                return _Tashkhis;
            }
            set
            {
                _Tashkhis = value;
            }
        }

        public string RegionName
        {
            get
            {
                return _RegionName;
            }
            set
            {
                _RegionName = value;
            }
        }

        public string Job
        {
            get
            {
                return _Job;
            }
            set
            {
                _Job = value;
            }
        }

        public string Reserve1
        {
            get { return _Reserve1; }
            set { _Reserve1 = value; }
        }

        public string Reserve2
        {
            get { return _Reserve2; }
            set { _Reserve2 = value; }
        }

        public string Reserve3
        {
            get { return _Reserve3; }
            set { _Reserve3 = value; }
        }

        public string Reserve4
        {
            get { return _Reserve4; }
            set { _Reserve4 = value; }
        }
    }
}
