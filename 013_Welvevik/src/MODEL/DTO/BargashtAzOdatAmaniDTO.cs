/*
 * Holds one PreInvoiceResid line as get/set properties over private fields: ids and numbers, a
 * product name, three quantities and an IsSelect flag. No quantity is computed from another, and
 * no setter checks its value.
 */
namespace Welvevik.MODEL.DTO
{
    public class BargashtAzOdatAmaniDTO
    {
        /// <summary>
        /// PreInvoiceResidId, PreInvoiceNumber and PreInvoiceResidNumber are three independent
        /// ints, and each reads 0 until set.
        /// </summary>
        private int _PreInvoiceResidId;

        public int PreInvoiceResidId
        {

            get
            {
                return _PreInvoiceResidId;
            }
            set
            {
                _PreInvoiceResidId = value;
            }
        }
        private int _PreInvoiceNumber;

        public int PreInvoiceNumber
        {

            get
            {
                return _PreInvoiceNumber;
            }
            set
            {
                _PreInvoiceNumber = value;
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
        /// FirstFew, OdatFew and Few are separate decimals. With FirstFew 10 and OdatFew 4, the
        /// class does not set Few to 6, so Few stays 0 until it is assigned.
        /// </summary>
        private decimal _FirstFew;

        public decimal FirstFew
        {

            get
            {
                return _FirstFew;
            }
            set
            {
                _FirstFew = value;
            }
        }
        private decimal _OdatFew;

        public decimal OdatFew
        {

            get
            {
                return _OdatFew;
            }
            set
            {
                _OdatFew = value;
            }
        }
        private decimal _Few;

        public decimal Few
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
        private int _PreInvoiceResidNumber;

        public int PreInvoiceResidNumber
        {

            get
            {
                return _PreInvoiceResidNumber;
            }
            set
            {
                _PreInvoiceResidNumber = value;
            }
        }

        /// <summary>
        /// IsSelect defaults to false and is held only on this object; nothing in this class
        /// persists it.
        /// </summary>
        private bool _IsSelect;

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
