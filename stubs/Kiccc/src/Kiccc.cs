// Stand-in for the Iran Kish (Ingenico) PC-POS card-terminal SDK: no terminal is connected, so every sale fails with that error.
using System;
using System.IO;

namespace Kiccc.Ing.PcPos
{
    public enum SerialPortParity { None, No = None }

    public enum SerialPortStopBit { One, One_Bit = One }
}

namespace Kiccc.Ing.PcPos.Core
{
    /// <summary>The sale calls shared by the serial and the network terminal.</summary>
    public abstract class IntractingCore : IDisposable
    {
        /// <summary>Where the terminal is expected (port or address), for the error message.</summary>
        protected string Connection { get; set; } = "";

        /// <summary>Sends a sale; the terminal's XML reply would come back. No terminal is connected here.</summary>
        public string Sale(string amount)
        {
            throw NotConnected();
        }

        public string SaleWithPaymentId(string amount, string paymentId)
        {
            throw NotConnected();
        }

        private IOException NotConnected()
        {
            return new IOException("No card terminal is connected (" + Connection + ").");
        }

        public void Dispose()
        {
        }
    }
}

namespace Kiccc.Ing.PcPos.Serial
{
    public class SerialIngenico : Kiccc.Ing.PcPos.Core.IntractingCore
    {
        public void InitiateService(string serialNumber, string acceptorId, string terminalId, string portName,
            int baudRate, int dataBits, SerialPortStopBit stopBits, SerialPortParity parity, int timeout)
        {
            Connection = portName;
        }
    }
}

namespace Kiccc.Ing.PcPos.Tcp
{
    public class TcpIngenico : Kiccc.Ing.PcPos.Core.IntractingCore
    {
        public void InitiateService(string serialNumber, string acceptorId, string terminalId, string ip, int port, int timeout)
        {
            Connection = ip + ":" + port;
        }
    }
}
