/*
 * A plain record for one SMS entry, with no logic of its own. Each moment is split into a DateTime
 * and a separate string time. DateTime properties that are never set hold DateTime.MinValue.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class SMSCenterDATA
    {
        public long SMSID { get; set; }
        public int UserId { get; set; }
        public string Number { get; set; }
        public string Message { get; set; }
        public bool SendSMS { get; set; }
        public DateTime InsertDate { get; set; }
        public string InsertTime { get; set; }
        public DateTime SendDate { get; set; }
        public string SendTime { get; set; }
        public int CustomerId { get; set; }
        public int ReturnCode { get; set; }
        public bool GroupSending { get; set; }

    }
}
