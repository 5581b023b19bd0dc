using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class ClientCashDATA
    {
        public string CashName { get; set; }
        public string CashPCIp { get; set; }
        public string CashPcName { get; set; }
        public string CashDbUserName { get; set; }
        public string CashDbPassword { get; set; }
        public string CashDbCompanyName { get; set; }
        public bool IsActive { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public string CashCode { get; set; }
        public int CashId { get; set; }
    }
}
