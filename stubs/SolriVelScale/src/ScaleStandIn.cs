// Stand-in for a retail label scale on the network: answers the SolriVel driver's frames the way
// the driver's reply parsing expects, and keeps what it is sent (products, prices, clock, shop name).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SolriVelScale
{
    public class ScaleStandIn : IDisposable
    {
        /// <summary>Start byte of the new-protocol frames, both ways.</summary>
        public const byte Start = 88;

        public byte Model = 25;
        public byte Version = 30;
        public int Capacity = 1000;
        public int Weight;
        /// <summary>Weighing capacity in kilograms.</summary>
        public byte WeightCapacity = 30;
        public byte BoothNo = 1;
        public byte ScaleNo = 1;
        public bool ManagerLock;
        /// <summary>Product frames (SetKala) by product code.</summary>
        public readonly Dictionary<int, byte[]> Products = new Dictionary<int, byte[]>();
        /// <summary>Unit prices (SetKalaFiForosh, WriteDirectMemory) by product code.</summary>
        public readonly Dictionary<int, long> Prices = new Dictionary<int, long>();
        /// <summary>Names of the memories WriteDirectMemory wrote, read back from the scale's letter codes.</summary>
        public readonly Dictionary<int, string> Names = new Dictionary<int, string>();
        /// <summary>The letter each scale code stands for (code page 1256 bytes in code order; 44 a space).</summary>
        private static readonly string Letters = System.Text.Encoding.GetEncoding(1256).GetString(new byte[] {
            48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 194, 199, 200, 129, 202, 203, 204, 141, 205, 206, 207, 208, 209,
            210, 142, 211, 212, 213, 214, 216, 217, 218, 219, 221, 222, 152, 144, 225, 227, 228, 230, 229, 237, 193, 32, 220 });
        /// <summary>Minute, hour, day, month, two-digit year.</summary>
        public byte[] Clock = new byte[5];
        public byte[] ShopName = new byte[0];
        /// <summary>Every frame received, in order.</summary>
        public readonly List<byte[]> Frames = new List<byte[]>();
        /// <summary>When set, the next reply goes out with a wrong checksum.</summary>
        public bool CorruptNextReply;

        private TcpListener listener;
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private bool stopped;

        /// <summary>Waits for the driver on 127.0.0.1; port 0 picks a free one. Returns the port.</summary>
        public int Listen(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread t = new Thread(() =>
            {
                while (!stopped)
                {
                    try { Serve(listener.AcceptTcpClient()); }
                    catch (Exception) { return; }
                }
            });
            t.IsBackground = true;
            t.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        /// <summary>Dials the program's listener, as a network scale does.</summary>
        public void Connect(string host, int port)
        {
            Serve(new TcpClient(host, port));
        }

        private void Serve(TcpClient client)
        {
            lock (clients) clients.Add(client);
            Thread t = new Thread(() => ReadLoop(client));
            t.IsBackground = true;
            t.Start();
        }

        private void ReadLoop(TcpClient client)
        {
            List<byte> buffer = new List<byte>();
            byte[] data = new byte[4096];
            try
            {
                NetworkStream stream = client.GetStream();
                while (!stopped)
                {
                    int n = stream.Read(data, 0, data.Length);
                    if (n <= 0)
                        return;
                    for (int i = 0; i < n; i++)
                        buffer.Add(data[i]);
                    byte[] reply;
                    while ((reply = TakeFrame(buffer)) != null)
                        if (reply.Length > 0)
                            stream.Write(reply, 0, reply.Length);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Takes one whole frame from the buffer and returns its reply; null when no whole frame is there yet.</summary>
        private byte[] TakeFrame(List<byte> buffer)
        {
            if (buffer.Count == 0)
                return null;
            int len;
            if (buffer[0] == Start)
                len = buffer.Count >= 3 ? buffer[2] : int.MaxValue;
            else if (buffer[0] == 0)
                len = buffer.Count >= 4 ? 5 + 5 * buffer[3] : int.MaxValue;
            else
            {
                buffer.RemoveAt(0);
                return new byte[0];
            }
            if (buffer.Count < len)
                return null;
            byte[] frame = buffer.GetRange(0, len).ToArray();
            buffer.RemoveRange(0, len);
            lock (Frames) Frames.Add(frame);
            byte[] reply = frame[0] == Start ? AnswerNew(frame) : AnswerOld(frame);
            if (CorruptNextReply)
            {
                CorruptNextReply = false;
                reply[reply.Length - 1] ^= 0x01;
            }
            return reply;
        }

        private byte[] AnswerNew(byte[] f)
        {
            byte cmd = f[3];
            if (f.Length < 4 || Bsd(f) != f[1])
                return New(cmd, 0x00);
            int code = f.Length >= 6 ? f[4] + 256 * f[5] : 0;
            switch (cmd)
            {
                case 1:
                    Array.Copy(f, 4, Clock, 0, 5);
                    break;
                case 6:
                    return New(cmd, 0xAA, Clock[0], Clock[1], Clock[2], Clock[3], Clock[4], 0, 0, 0);
                case 7:
                    return New(cmd, 0xAA, (byte)Weight, (byte)(Weight >> 8), (byte)(Weight >> 16));
                case 12:
                    return New(cmd, 0xAA, Version);
                case 13:
                    return New(cmd, 0xAA, Model);
                case 18:
                    ShopName = new byte[f.Length - 4];
                    Array.Copy(f, 4, ShopName, 0, ShopName.Length);
                    break;
                case 34:
                    return New(cmd, 0xAA, ScaleNo);
                case 35:
                    ScaleNo = f[4];
                    break;
                case 36:
                    return New(cmd, 0xAA, BoothNo);
                case 37:
                    BoothNo = f[4];
                    break;
                case 14:
                    return New(cmd, WeightCapacity);
                case 70:
                    // WriteDirectMemory's frame: the memory number high byte first, 15 letter codes, the price in three bytes high first
                    if (f.Length == 39)
                    {
                        code = 256 * f[4] + f[5];
                        char[] name = new char[15];
                        for (int i = 0; i < 15; i++)
                            name[i] = f[7 + i] < Letters.Length ? Letters[f[7 + i]] : ' ';
                        Names[code] = new string(name).Trim();
                        Prices[code] = 65536L * f[22] + 256 * f[23] + f[24];
                    }
                    Products[code] = f;
                    break;
                case 75:
                    Prices[code] = f[6] + 256L * f[7] + 65536L * f[8] + 16777216L * f[9];
                    break;
                case 102:
                    return New(cmd, 0xAA, (byte)Capacity, (byte)(Capacity >> 8));
                case 129:
                    return New(cmd, 0xAA, (byte)(ManagerLock ? 0xAA : 0xFF));
                case 130:
                    ManagerLock = f[4] == 0xAA;
                    break;
            }
            return New(cmd, 0xAA);
        }

        private byte[] AnswerOld(byte[] f)
        {
            for (int k = 0; k < f.Length; k += 5)
                if (Crc(f[k], f[k + 1], f[k + 2], f[k + 3]) != f[k + 4])
                    return Old((byte)(f[2] + 1));
            switch (f[2])
            {
                case 18:
                    Clock = new byte[] { f[5], f[6], f[7], f[8], f[10] };
                    break;
                case 28:
                    return Old(29, Clock[0], Clock[1], Clock[2], Clock[3], Clock[4], 0, 0, 0);
                case 35:
                    return Old(36, (byte)Weight, (byte)(Weight >> 8), (byte)(Weight >> 16), 0);
                case 37:
                    return Old(38, Version, 0, 0, 0);
                case 45:
                    return Old(46, Model, Version, 0, 0);
            }
            return Old((byte)(f[2] + 1));
        }

        /// <summary>A new-protocol reply: start byte, BSD, length, command, status and data.</summary>
        private static byte[] New(byte cmd, params byte[] body)
        {
            byte[] r = new byte[4 + body.Length];
            r[0] = Start;
            r[2] = (byte)r.Length;
            r[3] = cmd;
            Array.Copy(body, 0, r, 4, body.Length);
            r[1] = Bsd(r);
            return r;
        }

        /// <summary>An old-protocol reply: [0, 0, ack, blocks, CRC] and 4-byte blocks, each with its CRC.</summary>
        private static byte[] Old(byte ack, params byte[] data)
        {
            int blocks = data.Length / 4;
            byte[] r = new byte[5 + 5 * blocks];
            r[2] = ack;
            r[3] = (byte)blocks;
            r[4] = Crc(0, 0, ack, (byte)blocks);
            for (int b = 0; b < blocks; b++)
            {
                int k = 5 + 5 * b;
                Array.Copy(data, 4 * b, r, k, 4);
                r[k + 4] = Crc(r[k], r[k + 1], r[k + 2], r[k + 3]);
            }
            return r;
        }

        /// <summary>Rotate right by one, then add the next byte, over bytes 2 to the end.</summary>
        public static byte Bsd(byte[] f)
        {
            byte r = 0;
            for (int i = 2; i < f.Length; i++)
                r = (byte)(((r >> 1) | ((r & 1) << 7)) + f[i]);
            return r;
        }

        /// <summary>The protocol's CRC-8 (divisor 137) over four bytes, the first on top.</summary>
        public static byte Crc(byte x1, byte x2, byte x3, byte x4)
        {
            int d = x1, rest = (x2 << 16) | (x3 << 8) | x4, index = 0;
            while (index < 24)
            {
                d ^= 137;
                int shift = Math.Min(8 - BitLength(d), 24 - index);
                index += 8 - BitLength(d);
                for (int s = 0; s < shift; s++)
                {
                    rest <<= 1;
                    d = (d << 1) | ((rest >> 24) & 1);
                    rest &= 0xFFFFFF;
                }
            }
            return (byte)(BitLength(d) == 8 ? d ^ 137 : d);
        }

        private static int BitLength(int x)
        {
            int n = 0;
            while (x > 0 && n < 8) { n++; x >>= 1; }
            return x > 0 ? 8 : n;
        }

        public void Dispose()
        {
            stopped = true;
            if (listener != null)
                listener.Stop();
            lock (clients)
                foreach (TcpClient c in clients)
                    c.Close();
        }
    }
}
