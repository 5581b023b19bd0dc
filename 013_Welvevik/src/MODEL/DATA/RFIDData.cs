/*
 * Holds one RFID record in plain auto-properties: value, type, UserId, a creation date with a
 * separate time string, and a byte-array stamp.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class RFIDDATA
    {
        public int RFIDId { get; set; }

        public string RFIDValue { get; set; }

        public int RFIDType { get; set; }

        public DateTime CreateDate { get; set; }

        public string CreateTime { get; set; }

        public int UserId { get; set; }

        public byte[] myTimeStamp { get; set; }


    }

}
