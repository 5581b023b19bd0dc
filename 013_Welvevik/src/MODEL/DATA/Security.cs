/*
 * Returns the local computer name, and an IPv4 address found through a DNS lookup of the host
 * name.
 */
using System.Net;
using System.Windows.Forms;

namespace Welvevik.MODEL.DATA
{
    public class Security
    {
        public string GetComputerName()
        {
            return SystemInformation.ComputerName;
        }

        public string GetIp()
        {
            string strHostName = Dns.GetHostName();
            IPHostEntry ipHostEntry = Dns.GetHostEntry(strHostName);
            IPAddress[] ipAdress = ipHostEntry.AddressList;

            string _ip = "?";

            // Keeps the last IPv4 entry in the list rather than the first, and returns "?" when no
            // entry matches.
            foreach (var ip in ipAdress)
            {
                if (ip.AddressFamily.ToString() == System.Net.Sockets.AddressFamily.InterNetwork.ToString())
                {
                    _ip = ip.ToString();

                }
            }

            return _ip;
        }

    }
}
