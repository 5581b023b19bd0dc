/*
 * Holds one invoice line as get/set properties over private fields: names for the Anbar, the
 * groups, the product and the unit, a Few string, two prices and a description. It keeps no id of
 * its own or of a header, so the link to an AndroidInvoiceDTO lies outside this class.
 */
namespace Welvevik.MODEL.DTO
{
    public class AndroidInvoiceItemDTO
    {
        /// <summary>
        /// AnbarName and the group names are text, not ids, so the object keeps whatever names it
        /// was given.
        /// </summary>
        private string _AnbarName;

        public string AnbarName
        {

            get
            {
                return _AnbarName;
            }
            set
            {
                _AnbarName = value;
            }
        }
        private string _ProductMainGroupName;

        public string ProductMainGroupName
        {

            get
            {
                return _ProductMainGroupName;
            }
            set
            {
                _ProductMainGroupName = value;
            }
        }
        private string _ProductSubGroupName;

        public string ProductSubGroupName
        {

            get
            {
                return _ProductSubGroupName;
            }
            set
            {
                _ProductSubGroupName = value;
            }
        }
        private string _ProductCode;

        public string ProductCode
        {

            get
            {
                return _ProductCode;
            }
            set
            {
                _ProductCode = value;
            }
        }
        private string _ProductName;

        public string ProductName
        {

            get
            {
                return _ProductName;
            }
            set
            {
                _ProductName = value;
            }
        }
        /// <summary>
        /// Few is a string while Price and TotalPrice are decimals, so Few must be parsed before it
        /// can be multiplied; "2" is text here, not the number 2.
        /// </summary>
        private string _Few;

        public string Few
        {

            get
            {
                return _Few;
            }
            set
            {
                _Few = value;
            }
        }
        private string _UOMName;

        public string UOMName
        {

            get
            {
                return _UOMName;
            }
            set
            {
                _UOMName = value;
            }
        }
        private decimal _Price;

        public decimal Price
        {

            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }
        /// <summary>
        /// TotalPrice is not computed from Price and Few; with Price 100 and Few "3" it stays 0
        /// until it is assigned 300 or any other value.
        /// </summary>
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
        private string _Description;

        public string Description
        {

            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
    }
}
