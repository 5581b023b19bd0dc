/*
 * Describes one printer entry by id, its own name, the PrinterName it points to and a FewPrint
 * count, as plain get/set properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class PublicRestPrinterDTO
    {
        private int _PublicRestPrinterId;
        private string _PublicRestPrinterName;
        /// <summary>
        /// PrinterName is a separate string from PublicRestPrinterName, so renaming the entry does
        /// not change the printer it names.
        /// </summary>
        private string _PrinterName;
        /// <summary>
        /// FewPrint is an int that defaults to 0; no lower bound is enforced here.
        /// </summary>
        private int _FewPrint;

        public int PublicRestPrinterId
        {
            get { return _PublicRestPrinterId; }
            set { _PublicRestPrinterId = value; }
        }

        public string PublicRestPrinterName
        {
            get { return _PublicRestPrinterName; }
            set { _PublicRestPrinterName = value; }
        }

        public string PrinterName
        {
            get { return _PrinterName; }
            set { _PrinterName = value; }
        }

        public int FewPrint
        {
            get { return _FewPrint; }
            set { _FewPrint = value; }
        }

        public PublicRestPrinterDTO()
        {
        }
    }
}
