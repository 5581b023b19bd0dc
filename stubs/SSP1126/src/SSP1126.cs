// Stand-in for the Saman Kish (SSP1126) PC-POS card-terminal SDK: no terminal is connected, so every purchase reports that as its result.
namespace SSP1126.PcPos.Infrastructure
{
    /// <summary>How the terminal is reached. The code names the serial and the network link several ways.</summary>
    public enum MediaType
    {
        Serial, SERIAL = Serial, SerialPort = Serial, Com = Serial, RS232 = Serial,
        Ethernet, EthernetTCP = Ethernet, Internet = Ethernet, Network = Ethernet, TCP_IP = Ethernet, Tcp = Ethernet,
        TcpConnection = Ethernet, Socket = Ethernet, Lan = Ethernet, LAN = Ethernet,
        USB,
    }

    public enum AsyncType { Sync, IoCompletionPort }

    public enum ResponseLanguage { Persian }

    /// <summary>The outcome of a purchase; ResponseCode "00" is an approved one.</summary>
    public class PosResult
    {
        public string ResponseCode { get; set; } = "";

        public string ResponseDescription { get; set; } = "";
    }
}

namespace SSP1126.PcPos.BaseClasses
{
    using SSP1126.PcPos.Infrastructure;

    public delegate void SSPPosResultReceivedDelegate(PosResult posResult);

    public class PcPosFactory
    {
        private string connection = "";

        /// <summary>Raised with the outcome of each purchase.</summary>
        public event SSPPosResultReceivedDelegate PosResultReceived;

        public void SetCom(string portName)
        {
            connection = portName;
        }

        public void SetLan(string ip)
        {
            connection = ip;
        }

        public void Initialization(ResponseLanguage language, int timeout, AsyncType asyncType)
        {
        }

        /// <summary>Starts a purchase. No terminal is connected, so the result says so.</summary>
        public void PcStarterPurchase(string amount, string payerId, string message, string billId, string acceptorId,
            string cardNo, string extra1 = null, int extraInt = -1, string extra2 = null, long extraLong = -1)
        {
            PosResultReceived?.Invoke(new PosResult
            {
                ResponseCode = "NC",
                ResponseDescription = "No card terminal is connected (" + connection + ").",
            });
        }
    }
}
