/*
 * Holds one row combining a SanadId, an invoice type character and number, a quantity, a price and
 * a unit name with product and description texts. Each property is a plain get/set over its own
 * field.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductMoienDTO
    {


        private int _SanadId;
        /// <summary>
        /// _InvoiceType is a single char, and it holds the null character until set.
        /// </summary>
        private char _InvoiceType;
        /// <summary>
        /// _InvoiceNmber backs the InvoiceNumber property; since the two spellings differ, search
        /// for both when tracing the value.
        /// </summary>
        private int _InvoiceNmber;
        /// <summary>
        /// Few and Price are separate decimals, and no row amount is computed from them.
        /// </summary>
        private decimal _Few;
        private decimal _Price;
        private string _UOMName;

        private string _ProductName;
        private string _ProductSubGroupName;
        /// <summary>
        /// _DescriptonOfRow, _Description and _EndComment are three separate text fields, and none
        /// is filled from another.
        /// </summary>
        private string _DescriptonOfRow;

        private string _Description;
        private string _EndComment;


        

        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        public char InvoiceType
        {
            get { return _InvoiceType; }
            set { _InvoiceType = value; }
        }


        public int InvoiceNumber
        {
            get { return _InvoiceNmber; }
            set { _InvoiceNmber = value; }
        }


        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public string DescriptonOfRow
        {
            get { return _DescriptonOfRow; }
            set { _DescriptonOfRow = value; }
        }

        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string EndComment
        {
            get { return _EndComment; }
            set { _EndComment = value; }
        }

    }
}
