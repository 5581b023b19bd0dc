// Stand-in for the Pasargad PC-POS card-terminal SDK (PcPosClassLibrary): no terminal is connected, so every sale reports that through DataRecieved.
using System;

namespace PcPosClassLibrary
{
    /// <summary>Carries the terminal's reply to a sale.</summary>
    public delegate void DataRecievedEventHandler(object sender, string data);

    public class PCPOS : IDisposable
    {
        private readonly string connection;

        /// <summary>A terminal on a serial port.</summary>
        public PCPOS(string comPort)
        {
            connection = comPort;
        }

        /// <summary>A terminal on the network.</summary>
        public PCPOS(int port, string ip)
        {
            connection = ip + ":" + port;
        }

        /// <summary>Raised with the terminal's reply to each sale.</summary>
        public event DataRecievedEventHandler DataRecieved;

        /// <summary>Starts a sale; the reply comes through DataRecieved. No terminal is connected, so it says so.</summary>
        public void Sale(long amount)
        {
            DataRecieved?.Invoke(this, "No card terminal is connected (" + connection + ").");
        }

        public void cancelTrans()
        {
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }
}
