// Stand-in for the Mabna Card PC-POS card-terminal SDK (VPCPOS): no terminal is connected, so every message returns 51 (POS device not ready).
namespace VPCPOS
{
    /// <summary>How the terminal is reached; ConnType takes the ConnectionType value.</summary>
    public class clsCommunication
    {
        public enum ConnectionType { Serial = 0, TCP = 1 }

        public int ConnType { get; set; }
        public int PortNumber { get; set; }
        public int BaundRate { get; set; }
        public string IPAddress { get; set; }
        public int IPPort { get; set; }
        public int TimeOut { get; set; }
    }

    /// <summary>What a transaction asks of the terminal.</summary>
    public class clsrequests
    {
        public clsMessage.MsgType msgTyp { get; set; }
        public int bankId { get; set; }
        public bool POSSerialEnable { get; set; }
        public string POSSerialData { get; set; }
        public string terminalID { get; set; }
        public string amount { get; set; }
        public string printStr { get; set; }
        public string billID { get; set; }
        public string paymentID { get; set; }
        public string spServiceID { get; set; }
        public bool MultiAccEnable { get; set; }
        public string MultiAccData { get; set; }
        public bool MultiAccTableVer { get; set; }
        public string MultiAccTableVerData { get; set; }
    }

    /// <summary>The terminal's answer; AppResponseCode and SwitchResponseCode "00" are an approved one.</summary>
    public class clsresponses
    {
        public string AppResponseCode { get; set; } = "";
        public string SwitchResponseCode { get; set; } = "";
    }

    public class clsMessage
    {
        /// <summary>The message kind; the code names the purchase several ways, all of them kind 0.</summary>
        public enum MsgType
        {
            Purchase = 0, PRCHREQ = Purchase, FinancialTrn = Purchase, cDebitGoodsAndService = Purchase, clsMessage_PURCHASE = Purchase,
            Debit = Purchase, mtFinancial = Purchase, mtFinancialTransaction = Purchase, TRX_REQUEST = Purchase,
        }

        /// <summary>Receiving states IsRecievingData takes.</summary>
        public enum isrcv { Rcv_AppRespC = 1 }

        /// <summary>The code SendMessage returns without a terminal: the POS device is not ready.</summary>
        private const int PosNotReady = 51;

        public clsrequests crequest { get; set; }
        public clsresponses cresponse { get; } = new clsresponses();
        public int CancelTimeout { get; set; }
        public int IsRecievingData { get; set; }

        /// <summary>Sends crequest and waits for the answer; 0 when one came. No terminal is connected.</summary>
        public int SendMessage(int bankId)
        {
            return PosNotReady;
        }
    }
}
