// Stand-in for the Behpardakht Mellat PC-POS card-terminal SDK, first version (POS_PC): no terminal is connected, so every sale returns FAIL.
namespace POS_PC
{
    /// <summary>Connection settings shared by every transaction.</summary>
    public static class Globals
    {
        public static string POSPC_CommunicationType { get; set; } = "SERIAL";
        public static string POSPC_TCPCOMMU_SocketPortNumebr { get; set; }
        public static int POSPC_TCPCOMMU_SocketRecTimeout { get; set; }
    }

    public class Transaction
    {
        public enum return_codes
        {
            Success, APPROVED = Success, Debits_Goods_And_Service_Success = Success,
            FAIL,
            GeneralError,
        }

        public string PC_PORT_Name { get; set; }
        public int PC_PORT_BaudRate { get; set; }
        public int PC_PORT_ReadTimeout { get; set; }

        /// <summary>Sends a sale. No terminal is connected, so it fails.</summary>
        public return_codes Debits_Goods_And_Service(string amount, string payerId, string extra)
        {
            return return_codes.FAIL;
        }

        /// <summary>Whether retrying is pointless: every failure is (there is no terminal).</summary>
        public bool IS_FATAL_ERROR(return_codes code)
        {
            return code != return_codes.Success;
        }
    }
}
