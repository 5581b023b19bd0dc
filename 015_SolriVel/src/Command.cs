namespace SolriVel
{
    /// <summary>
    /// Plain settings holder with no checks: lengths and counts are bytes, so each stays within 0
    /// to 255, while the two delays are int milliseconds and may hold any value, including zero or
    /// negative.
    /// </summary>
    internal class Command
    {
        //Command Number
        public byte commandNo { get; set; }

        //Message Command Length (excluding SOH and CHECKSUM)
        public byte commandLen { get; set; }

        //ACK Package Length
        public byte packLen { get; set; }

        //ACK number, if more that one package is sent
        public byte ackNo { get; set; }

        //ACK message length including SOH and CHECK-SUM
        public byte ackLen { get; set; }

        //ACK Package Length including ACK Length
        public byte ackPackLen { get; set; }

        //Time delay in ms, between receiving ACK and Processing ACK
        public int specialDelay { get; set; }
		//Time delay in ms, between sending Command and Reading Value
		public int commandDelay { get; set; }
    }
}
