// Stand-in for the Parsian (Pardakht Novin) PC-POS card-terminal SDK (Intek.PcPosLibrary): no terminal is connected, so every transaction fails with that error.
using System;
using System.IO;

namespace Intek.PcPosLibrary
{
    public class PCPOS
    {
        /// <summary>How the terminal is reached (0 network, 1 serial); the code names each link several ways.</summary>
        public enum cnType
        {
            INST = 0, LAN = INST, NET = INST, TCP = INST, Tcp = INST, Tcpip = INST, ctEthernet = INST, ctLAN = INST, prTCP = INST, فقط_LAN = INST,
            COM = 1, RS232 = COM, SERIAL = COM, Serial = COM, SerialPort = COM, ctRS232 = COM, ctSerial = COM, prCom = COM, فقط_سریال = COM,
        }

        public delegate void ResponseEventHandler(string raw_response);

        /// <summary>Raised with the terminal's raw reply.</summary>
        public event ResponseEventHandler GetResponse;

        public cnType ConnectionType { get; set; }
        public string TerminalID { get; set; }
        public string Amount { get; set; }
        public string ComPort { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }

        /// <summary>The request last sent.</summary>
        public string Request { get; private set; } = "";

        public PcPosResponse Response { get; } = new PcPosResponse();

        /// <summary>Sends a sale of Amount. No terminal is connected, so it fails.</summary>
        public bool send_transaction()
        {
            Request = "amount=" + Amount + ";terminal=" + TerminalID;
            string where = ConnectionType == cnType.COM ? ComPort : Ip + ":" + Port;
            throw new IOException("No card terminal is connected (" + where + ").");
        }
    }

    public class PcPosResponse
    {
        /// <summary>The terminal's raw reply as text to show.</summary>
        public string GetParsedResp(string raw_response)
        {
            return raw_response;
        }
    }
}
