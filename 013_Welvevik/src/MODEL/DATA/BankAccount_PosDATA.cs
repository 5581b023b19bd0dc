using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class BankAccount_PosDATA
    {
        public string Shenaseh { get; set; }
        public int ConnectionType { get; set; }
        public string ComPort { get; set; }
        public string LanIP { get; set; }
        public int LanPort { get; set; }
        public string PcName { get; set; }
        public int AccountId { get; set; }
        public bool IsOnline { get; set; }
        public string PosName { get; set; }
        public string SerialNumber { get; set; }
        public string AcceptorId { get; set; }
        public string TerminalId { get; set; }
    }
}
