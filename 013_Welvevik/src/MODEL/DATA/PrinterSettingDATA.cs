/*
 * Holds printer and page-layout settings: printer and paper names, line and orientation flags,
 * margins and heights, and printer-queue options. Most members only store values; the two queue
 * counters are clamped when they are read instead.
 */
namespace Welvevik.MODEL.DATA
{
    public class PrinterSettingDATA
    {
        private string _myPrinterName;
        private string _myPaperName;
        private bool _Entered;
        private bool _HorizentileLine;
        private bool _VerticalLine;
        private bool _Landscape;
        private int _TopMargin;
        private int _RightMargin;
        private int _ReportTitrHeight;
        private int _RowHeight;
        private int _BottomHeight;
        private int _ReportColTitleHeight;
        private bool _CheckForPrinterQueue;
        private int _PrinterQueueTimer;
        private int _MaxDocPrinterQueue;

        public string MyPrinterName { get => _myPrinterName; set => _myPrinterName = value; }
        public string MyPaperName { get => _myPaperName; set => _myPaperName = value; }
        public bool Entered { get => _Entered; set => _Entered = value; }
        public bool HorizentileLine { get => _HorizentileLine; set => _HorizentileLine = value; }
        public bool VerticalLine { get => _VerticalLine; set => _VerticalLine = value; }
        public bool Landscape { get => _Landscape; set => _Landscape = value; }
        public int TopMargin { get => _TopMargin; set => _TopMargin = value; }
        public int RightMargin { get => _RightMargin; set => _RightMargin = value; }
        public int ReportTitrHeight { get => _ReportTitrHeight; set => _ReportTitrHeight = value; }
        public int RowHeight { get => _RowHeight; set => _RowHeight = value; }
        public int BottomHeight { get => _BottomHeight; set => _BottomHeight = value; }
        public int ReportColTitleHeight { get => _ReportColTitleHeight; set => _ReportColTitleHeight = value; }
        public bool CheckForPrinterQueue { get => _CheckForPrinterQueue; set => _CheckForPrinterQueue = value; }
        /// <summary>
        /// The getter, not the setter, enforces a minimum of 1. A stored 0 or -5 is overwritten
        /// with 1 and 1 is returned, while 3 stays 3. Right after setting 0, the field still holds
        /// 0 until the first read.
        /// </summary>
        public int PrinterQueueTimer { get => _PrinterQueueTimer<1?_PrinterQueueTimer =1 :_PrinterQueueTimer; set => _PrinterQueueTimer = value; }
        /// <summary>
        /// Uses the same read-time clamp as PrinterQueueTimer, so any value below 1, including the
        /// default 0 of a new object, reads as 1.
        /// </summary>
        public int MaxDocPrinterQueue { get => _MaxDocPrinterQueue<1?_MaxDocPrinterQueue=1:_MaxDocPrinterQueue; set => _MaxDocPrinterQueue = value; }
    }
}
