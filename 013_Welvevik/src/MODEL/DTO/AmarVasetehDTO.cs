/*
 * Holds a customer code and name with two totals, each as a get/set property over a private field
 * that stores the value exactly as given.
 */
namespace Welvevik.MODEL.DTO
{
    public class AmarVasetehDTO
    {
        private string _CustomerCode;

        public string CustomerCode
        {

            get
            {
                return _CustomerCode;
            }
            set
            {
                _CustomerCode = value;
            }
        }
        private string _CustomerName;

        public string CustomerName
        {

            get
            {
                return _CustomerName;
            }
            set
            {
                _CustomerName = value;
            }
        }
        private decimal _TotalPrice;

        public decimal TotalPrice
        {

            get
            {
                return _TotalPrice;
            }
            set
            {
                _TotalPrice = value;
            }
        }
        /// <summary>
        /// TotalMoshtari is an int while TotalPrice is a decimal, and neither is derived from the
        /// other, so a TotalPrice of 500 with a TotalMoshtari of 0 is held without complaint.
        /// </summary>
        private int _TotalMoshtari;

        public int TotalMoshtari
        {

            get
            {
                return _TotalMoshtari;
            }
            set
            {
                _TotalMoshtari = value;
            }
        }
    }
}
