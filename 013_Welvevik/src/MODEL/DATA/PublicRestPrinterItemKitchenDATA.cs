/*
 * A flattened row joining a printer setup with one kitchen id. It repeats the printer's name,
 * system printer, paper, FewPrint and print type fields. It carries no item id, timestamp or
 * nested objects.
 */
namespace Welvevik.MODEL.DATA
{
    public class PublicRestPrinterItemKitchenDATA
    {
        /// <summary>
        /// With no item id, two rows for the same printer and kitchen cannot be told apart by this
        /// class alone.
        /// </summary>
        private int _PublicRestPrinterId;
        private int _KitchenId;
        private string _PublicRestPrinterName;
        private string _PrinterName;
        private string _PaperName;
        /// <summary>
        /// These are the same plain int fields as on PublicRestPrinterDATA, starting at zero.
        /// </summary>
        private int _FewPrint;
        private int _PrintTypeInPublicRestPrinter;
        public int PublicRestPrinterId
        {
            get { return _PublicRestPrinterId; }
            set { _PublicRestPrinterId = value; }
        }
        public int KitchenId
        {
            get { return _KitchenId; }
            set { _KitchenId = value; }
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
        public string PaperName
        {
            get { return _PaperName; }
            set { _PaperName = value; }
        }
        public int FewPrint
        {
            get { return _FewPrint; }
            set { _FewPrint = value; }
        }
        public int PrintTypeInPublicRestPrinter
        {
            get { return _PrintTypeInPublicRestPrinter; }
            set { _PrintTypeInPublicRestPrinter = value; }
        }
    }
}
