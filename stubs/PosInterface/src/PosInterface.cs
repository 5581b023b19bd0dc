// Stand-in for the Asan Pardakht PC-POS card-terminal SDK (PosInterface): no terminal is connected, so every payment fails with that error.
using System;

namespace PosInterface
{
    /// <summary>The outcome of a transaction; ErrorCode 0 is a successful one.</summary>
    public class TransactionResult
    {
        public int ErrorCode { get; set; }

        public string ErrorMsg { get; set; } = "";
    }

    public class PaymentResult : TransactionResult
    {
    }

    public class PCPos
    {
        private string connection = "";

        public void InitLAN(string ip, int port)
        {
            connection = ip + ":" + port;
        }

        /// <summary>Sends a payment and waits for the terminal. No terminal is connected, so the result says so.</summary>
        public PaymentResult DoSyncPayment(string amount, string payerId, string billId, DateTime time)
        {
            return new PaymentResult
            {
                ErrorCode = -1,
                ErrorMsg = "No card terminal is connected (" + connection + ").",
            };
        }
    }
}
