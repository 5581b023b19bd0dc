namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// One named setting for one computer, keyed by PcName and Name. The value is always kept as a
    /// string.
    /// </summary>
    public class MyPcDefaultDATA
    {
        private string _PcName; public string PcName { get { return _PcName; } set { _PcName = value; } }
        private string _Name; public string Name { get { return _Name; } set { _Name = value; } }
        /// <summary>
        /// Callers must parse this text into any other type themselves.
        /// </summary>
        private string _StringValue; public string StringValue { get { return _StringValue; } set { _StringValue = value; } }
        /// <summary>
        /// The name of the setting that has a warning beep before a message box.
        /// </summary>
        public bool SystemBeep { get; set; }
    }
}
