using System;
using System.Collections.Generic;

namespace Welvevik.FarazSmsPackage
{
    /// <summary> A plain text message to one or more numbers (SmsService.SendAsync). </summary>
    public class SendSmsModel
    {
        public string[] Recipients { get; set; }
        public string Message { get; set; }
    }

    /// <summary> A message from a pattern defined in the SMS panel, with its variables (SmsService.SendWithPatternAsync). </summary>
    public class SendSmsWithPatternModel
    {
        public string[] Recipients { get; set; }
        public string PatternCode { get; set; }
        public Dictionary<string, string> PatternData { get; set; }
    }

    /// <summary> Status part of every answer of the SMS panel; on a failed call Message holds the error. </summary>
    public class SmsResponseMeta
    {
        public bool Status { get; set; }
        public string Message { get; set; }
    }

    /// <summary> Answer to a send. </summary>
    public class SmsResponse
    {
        public SmsResponseMeta Meta { get; set; }
        public object Data { get; set; }
    }

    public class SmsCreditData
    {
        public double Credit { get; set; }
    }

    /// <summary> Answer to the credit query. </summary>
    public class SmsCreditResponse
    {
        public SmsResponseMeta Meta { get; set; }
        public SmsCreditData Data { get; set; }
    }

    /// <summary> One row of OTPTable: a one-time code sent to a mobile number, kept as a hash until it expires. </summary>
    public class OTPTable
    {
        public long Id { get; set; }
        public string OtpKey { get; set; }
        public string Mobile { get; set; }
        public string CodeHash { get; set; }
        public DateTime ExpireAtUtc { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
