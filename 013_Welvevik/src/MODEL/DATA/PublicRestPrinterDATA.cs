/*
 * Describes a printer setup: its name, system printer name, paper name, FewPrint count and print
 * type. It also holds the list of PublicRestPrinterItemDATA entries, each tying the setup to one
 * kitchen.
 */
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class PublicRestPrinterDATA
    {
        private int _PublicRestPrinterId;
        private string _PublicRestPrinterName;
        /// <summary>
        /// PrinterName and PaperName are kept as free text and not checked here.
        /// </summary>
        private string _PrinterName;
        private string _PaperName;
        /// <summary>
        /// FewPrint and PrintTypeInPublicRestPrinter are plain ints with no range check; both start
        /// at zero.
        /// </summary>
        private int _FewPrint;
        private int _PrintTypeInPublicRestPrinter;
        private byte[] _myTimeStamp;
        /// <summary>
        /// Built as an empty List on first read, after which the same instance is returned. Setting
        /// it to null makes the next read build a new empty list.
        /// </summary>
        private IList<PublicRestPrinterItemDATA> _thePublicRestPrinterItems;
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
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        public IList<PublicRestPrinterItemDATA> ThePublicRestPrinterItems
        {
            get { if (_thePublicRestPrinterItems == null) { _thePublicRestPrinterItems = new List<PublicRestPrinterItemDATA>(); } return _thePublicRestPrinterItems; }
            set { _thePublicRestPrinterItems = value; }
        }
    }
}
