/*
 * Describes one printer entry by id, its name, a description, the PrinterName it targets, the
 * PaperName to use and a FewPrint count, as plain get/set properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class RemotePrinterDTO
    {
        private int _RemotePrinterId;
        private string _RemotePrinterName;
        private string _Description;
        /// <summary>
        /// PrinterName and PaperName are free strings; nothing here checks them against installed
        /// printers or paper sizes.
        /// </summary>
        private string _PrinterName;
        private string _PaperName;
        /// <summary>
        /// FewPrint defaults to 0 and has no bounds enforced in this class.
        /// </summary>
        private int _FewPrint;

        public int RemotePrinterId
        {
            get { return _RemotePrinterId; }
            set { _RemotePrinterId = value; }
        }

        public string RemotePrinterName
        {
            get { return _RemotePrinterName; }
            set { _RemotePrinterName = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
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

        public RemotePrinterDTO()
        {
        }
    }
}
