using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace NewDLL
{
    /// <summary>
    /// Joins the scales to the program. Over serial it opens one SolriVel on the COM port and
    /// keeps it at the port's number in solriVels. Over the network it listens on the computer's
    /// address and port; each scale that connects gets a SolriVel at the last part of its IP
    /// address, and FindScaleEvent reports it. On joining, a scale is asked for its model and
    /// memory capacity (ModelName, MemoryCapacity). A constructor without newVersion leaves each
    /// scale's frames to its model: a Plus model gets the new frames.
    /// </summary>
    public class NewSolriVel
    {
        public delegate bool ReceiveSalePacketDelegate(List<object[]> result);
        public delegate void FindScaleDelegate(object resultIp, int hostId);

        /// <summary>
        /// Sale records of a scale, in the column order the program reads. Nothing raises it yet: the
        /// driver's parser of the scale's sale frames is not among its files.
        /// </summary>
        public event ReceiveSalePacketDelegate ReceiveSalePacketEvent;
        /// <summary>A scale joined over the network: its IP address and its index in solriVels.</summary>
        public event FindScaleDelegate FindScaleEvent;

        public SolriVel.SolriVel[] solriVels = new SolriVel.SolriVel[256];

        private readonly bool hasNewVersion;
        private readonly bool newVersion;
        private readonly bool isNewProtocol;
        private readonly bool writeLog;
        private readonly bool writeLogToTextFile;
        private TcpListener listener;
        private Thread acceptThread;
        private bool disposed;

        public NewSolriVel(bool isNetwork, string ip, int port, string comPort, int baudRate, bool newVersion, bool isNewProtocol, bool writeLog, bool writeLogToTextFile)
            : this(isNetwork, ip, port, comPort, baudRate, true, newVersion, isNewProtocol, writeLog, writeLogToTextFile)
        {
        }

        public NewSolriVel(bool isNetwork, string ip, int port, string comPort, int baudRate, bool isNewProtocol, bool writeLog, bool writeLogToTextFile)
            : this(isNetwork, ip, port, comPort, baudRate, false, false, isNewProtocol, writeLog, writeLogToTextFile)
        {
        }

        private NewSolriVel(bool isNetwork, string ip, int port, string comPort, int baudRate, bool hasNewVersion, bool newVersion, bool isNewProtocol, bool writeLog, bool writeLogToTextFile)
        {
            this.hasNewVersion = hasNewVersion;
            this.newVersion = newVersion;
            this.isNewProtocol = isNewProtocol;
            this.writeLog = writeLog;
            this.writeLogToTextFile = writeLogToTextFile;
            if (isNetwork)
            {
                listener = new TcpListener(IPAddress.Parse(ip), port);
                listener.Start();
                acceptThread = new Thread(AcceptScales);
                acceptThread.IsBackground = true;
                acceptThread.Start();
            }
            else
            {
                int slot = int.Parse(comPort.Substring(3));
                TcpClient none = null;
                SolriVel.SolriVel scale = Setup(false, comPort, "", ref none, baudRate);
                if (isNewProtocol)
                    scale.ActiveSerialPort();
                if (scale.isActive)
                    AskScaleInfo(scale);
                solriVels[slot] = scale;
            }
        }

        private SolriVel.SolriVel Setup(bool isNetwork, string comPort, string scaleIp, ref TcpClient client, int baudRate)
        {
            SolriVel.SolriVel scale = new SolriVel.SolriVel();
            if (hasNewVersion)
                scale.SolriVelFunction(isNetwork, comPort, scaleIp, ref client, baudRate, newVersion, isNewProtocol, writeLog);
            else
                scale.SolriVelFunction(isNetwork, comPort, scaleIp, ref client, baudRate, isNewProtocol, writeLog);
            scale.WriteLogToTextFile = writeLogToTextFile;
            return scale;
        }

        private void AskScaleInfo(SolriVel.SolriVel scale)
        {
            if (scale.ReadScaleVersionModel() && !hasNewVersion)
                scale.TakeVersionFromModel();
            scale._GetKalaMemoryCapacity();
        }

        private void AcceptScales()
        {
            while (!disposed)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    break;
                }
                try
                {
                    string scaleIp = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
                    int hostId = IPAddress.Parse(scaleIp).GetAddressBytes()[3];
                    SolriVel.SolriVel scale = Setup(true, "", scaleIp, ref client, 0);
                    // The scale's listener marks the link active once it reads the stream.
                    for (int i = 0; i < 100 && !scale.isActive; i++)
                        Thread.Sleep(20);
                    if (scale.isActive)
                        AskScaleInfo(scale);
                    SolriVel.SolriVel old = solriVels[hostId];
                    solriVels[hostId] = scale;
                    if (old != null)
                    {
                        old.Dispose();
                        old.CloseConnection();
                    }
                    if (FindScaleEvent != null)
                        FindScaleEvent(scaleIp, hostId);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>Stops listening for scales; the scales themselves are closed by their own Dispose and CloseConnection.</summary>
        public void Dispose()
        {
            disposed = true;
            if (listener != null)
            {
                try { listener.Stop(); }
                catch (Exception) { }
            }
        }
    }
}
