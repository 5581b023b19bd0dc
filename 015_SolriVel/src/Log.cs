/*
 * Holds one log record: scale address, date-time text, message and serial number.
 */
namespace SolriVel
{
    public class Log
    {
        public string ScaleAddress { get; set; }
        public string logDateTime { get; set; }
        public string logMessage { get; set; }
        public ulong serialNumber { get; set; }
    }
}
