/*
 * Carries one text-message row as plain data. Each public property reads and writes its own
 * private field with no checks, conversion or side effects, so whatever a caller stores is
 * returned unchanged.
 */
using System;

namespace Welvevik.MODEL.DTO
{
   public class SMSCenterDTO
    {
        /// <summary>
        /// Int64, so ids above int.MaxValue (2,147,483,647) fit; an unset id reads as 0.
        /// </summary>
        private Int64 _SMSID;
        private string _Number;
        private string _Message;
        private string _SendSMS;
        private DateTime _InsertDate;
        /// <summary>
        /// The time of day is a string kept beside the DateTime date; nothing here parses it or
        /// keeps it in step with InsertDate.
        /// </summary>
        private string _InsertTime;
        private DateTime _SendDate;
        private string _SendTime;
        private string _FullName;
        private string _ReturnCode;
        private string _UserName;

        public Int64 SMSID {get => _SMSID; set => _SMSID = value;}
        public string Number {get => _Number; set => _Number = value;}
        public string Message {get => _Message; set => _Message = value;}
        public string SendSMS {get => _SendSMS; set => _SendSMS = value;}
        public DateTime InsertDate {get => _InsertDate; set => _InsertDate = value;}
        public string InsertTime {get => _InsertTime; set => _InsertTime = value; }
        public DateTime SendDate {get => _SendDate; set => _SendDate = value; }
        public string SendTime {get => _SendTime; set => _SendTime = value;}
        public string FullName {get => _FullName; set => _FullName = value;}
        public string ReturnCode {get => _ReturnCode; set => _ReturnCode = value;}
        public string UserName {get => _UserName; set => _UserName = value;}
    }
}
