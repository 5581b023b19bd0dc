// Stand-in for the Behpardakht Mellat PC-POS card-terminal SDK, version 3 (POS_PC_v3): no terminal is connected, so every sale returns a failure code.
namespace POS_PC_v3
{
    /// <summary>The outcome of a sale; ReturnCode 100 is a successful one.</summary>
    public class Result
    {
        /// <summary>The code this stand-in returns: no terminal is connected.</summary>
        internal const int NoTerminalConnected = -1;

        public int ReturnCode { get; set; }
    }

    public class Transaction
    {
        public class Connection
        {
            public string CommunicationType { get; set; }
            public string PC_PORT_Name { get; set; }
            public int PC_PORT_BaudRate { get; set; }
            public int PC_PORT_ReadTimeout { get; set; }
            public string POS_IP { get; set; }
            public int POS_PORTtcp { get; set; }
            public int POSPC_TCPCOMMU_SocketRecTimeout { get; set; }
        }

        private readonly Connection connection;

        public Transaction(Connection connection)
        {
            this.connection = connection;
        }

        /// <summary>Sends a sale. No terminal is connected, so it fails.</summary>
        public Result Debits_Goods_And_Service(string New_PosPc_Code, string Amount, string Email_Merchant, string SalesOrder1, string SalesOrder2)
        {
            return new Result { ReturnCode = Result.NoTerminalConnected };
        }
    }
}
