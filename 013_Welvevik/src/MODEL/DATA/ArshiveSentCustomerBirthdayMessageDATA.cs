using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class ArshiveSentCustomerBirthdayMessageDATA
    {
        public int CustomerId { get; set; }
        public string Mobile { get; set; }
        public DateTime BirthDay { get; set; }
        public int ShamsiYearOfSendingBirthdayMessage { get; set; }
        public string SmsBody { get; set; }
        public string SendingMessageTime { get; set; }
        public int UserId { get; set; }
    }
}
