/*
 * Holds a remote printer entry: id, display name, description, printer and paper names as text, a
 * FewPrint count and a timestamp byte array. Each property stores its value in a private field
 * unchecked, so a zero or negative FewPrint is kept as given.
 */
namespace Welvevik.MODEL.DATA
{
    public class RemotePrinterDATA
    {
        private int _RemotePrinterId;
        private string _RemotePrinterName;
        private string _Description;
        private string _PrinterName;
        private string _PaperName;
        private int _FewPrint;
        private byte[] _myTimeStamp;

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
        /// <summary>
        /// The array instance is kept as passed, not copied.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
