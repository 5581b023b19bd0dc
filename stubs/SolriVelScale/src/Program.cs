// Stand-in for a retail label scale on the network: starts ScaleStandIn from the command line.
using System;
using System.Threading;

namespace SolriVelScale
{
    public static class Program
    {
        /// <summary>
        /// "listen [port]" waits for the driver on 127.0.0.1 (default 5001);
        /// "connect HOST PORT" dials the program's scale listener, as a network scale does.
        /// </summary>
        public static int Main(string[] args)
        {
            ScaleStandIn scale = new ScaleStandIn();
            if (args.Length >= 3 && args[0] == "connect")
            {
                scale.Connect(args[1], int.Parse(args[2]));
                Console.WriteLine("scale stand-in connected to " + args[1] + ":" + args[2]);
            }
            else
            {
                int port = scale.Listen(args.Length >= 2 ? int.Parse(args[1]) : 5001);
                Console.WriteLine("scale stand-in listening on 127.0.0.1:" + port);
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
