namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Reply body of the tax-payers' (Moaddian) service that sends invoices to the tax system: on
    /// success the tax id and the invoice's serial there (Inno) with the status text in
    /// ErrorMessage; on refusal a code and a message. Names match the JSON fields as sent.
    /// </summary>
    public class MoaddianRestAPIReturnMessageDATA
    {
        public string code { get; set; }
        public string message { get; set; }
        public string TaxId { get; set; }
        public string Inno { get; set; }
        public string ErrorMessage { get; set; }
    }
}
