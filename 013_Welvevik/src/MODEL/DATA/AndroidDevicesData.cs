/*
 * Stores one Android device record: its id string, TabadolKey, a date with a separate time string,
 * the last coordinates, a VisitorId and a byte-array MyTimeStamp.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class AndroidDevicesDATA
    {
        private String _ProduceTabadolTime;

        public String AndroidDeviceId { get; set; }
        public String TabadolKey { get; set; }
        public DateTime ProduceTabadolDate { get; set; }
        public String ProduceTabadolTime
        {
            // Turns a null field into an empty string and keeps it, so reads never return null.
            get
            {
                if (_ProduceTabadolTime == null)
                {
                    _ProduceTabadolTime = "";
                }
                return _ProduceTabadolTime;
            }
            set { _ProduceTabadolTime = value; }
        }

        public Decimal Lastlatitude { get; set; }
        public Decimal Lastlongitude { get; set; }
        public Byte[] MyTimeStamp { get; set; }

        public Int32 VisitorId { get; set; }
    }
}
