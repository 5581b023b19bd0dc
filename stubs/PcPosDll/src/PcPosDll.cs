// Stand-in for the Sadad PC-POS card-terminal SDK (PcPosDll): no terminal is connected, so every transaction reports that as its result.
using System;

namespace PcPosDll
{
    /// <summary>The outcome of a transaction; ResponseCode "00" is an approved one.</summary>
    public class PosResult : EventArgs
    {
        public string ResponseCode { get; set; } = "";

        public string OptionalField { get; set; } = "";

        public string PcPosStatus { get; set; } = "";
    }

    public class PcPosBusiness
    {
        public string PcPosIp { get; set; }
        public int PcPosPort { get; set; }
        public string Pc2PosAmount { get; set; }
        public int[] PcPosRetryTimeOut { get; set; }
        public int[] PcPosResponseTimeout { get; set; }

        /// <summary>Raised with the outcome of each transaction.</summary>
        public event EventHandler<PosResult> OnPcPosResult;

        /// <summary>Starts a sale of Pc2PosAmount. No terminal is connected, so the result says so.</summary>
        public void AsyncPcPosTransaction()
        {
            OnPcPosResult?.Invoke(this, new PosResult
            {
                ResponseCode = "NC",
                PcPosStatus = "No card terminal is connected (" + PcPosIp + ":" + PcPosPort + ").",
            });
        }
    }
}
