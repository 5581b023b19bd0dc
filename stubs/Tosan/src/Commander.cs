// Stand-in for the Tosan Techno PC-POS card-terminal SDK (Commander), used as the Fanava terminal: no terminal is connected, so Init fails and purchases get no reply.
using TosanProtocol.Enums;

namespace Commander.Bean
{
    /// <summary>The terminal's reply to a purchase: Success tells whether a reply came at all.</summary>
    public class ResponseBean
    {
        public bool Success { get; set; }

        public int ErrorCode { get; set; }

        public TransactionInfo TransactionInfo { get; set; } = new TransactionInfo();
    }

    public class TransactionInfo
    {
        public string ReasonCode { get; set; } = "";
        public string ActionCode { get; set; } = "";
        public string RRN { get; set; } = "";
    }
}

namespace Commander
{
    using Commander.Bean;

    public class POSManager
    {
        /// <summary>The code a purchase returns without a terminal.</summary>
        private const int NoTerminalConnected = -1;

        public static POSManager Instance { get; } = new POSManager();

        /// <summary>Opens the terminal on a serial port. No terminal is connected, so it fails.</summary>
        public bool Init(string portName, string baudRate, int timeout)
        {
            return false;
        }

        /// <summary>Sends a purchase. No terminal is connected, so no reply comes.</summary>
        public ResponseBean Purchase(string amount, string extraData, CodePages? codePages = null, PrintTypes? printType = null, bool? printReceipt = null)
        {
            return new ResponseBean { Success = false, ErrorCode = NoTerminalConnected };
        }
    }
}
