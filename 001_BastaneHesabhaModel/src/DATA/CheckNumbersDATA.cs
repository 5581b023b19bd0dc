namespace BastaneHesabha.Model.DATA
{
    /// <summary>One leaf of a cheque book (table CheckNumbers).</summary>
    public class CheckNumbersDATA
    {
        public string CheckNumber { get; set; }
        public int AccountId { get; set; }
        public int SanadId { get; set; }
        public int BargashtSanadId { get; set; }
        public int VosoolSanadId { get; set; }
    }
}
