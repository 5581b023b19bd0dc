/*
 * A logic-free row holding the InvoiceEditedDestId, SanadEditedDestId and VasetehId keys with
 * Darsad_Porsant, Price and Value_Porsant, and nothing here computes Value_Porsant from the other
 * two values.
 */
namespace Welvevik.MODEL.DATA
{
    public class InvoiceEditedDestVasetehDATA
    {
        public int InvoiceEditedDestVasetehId { get; set; }
        public int InvoiceEditedDestId { get; set; }
        public int SanadEditedDestId { get; set; }
        public int VasetehId { get; set; }
        public decimal Darsad_Porsant { get; set; }
        public decimal Price { get; set; }
        public decimal Value_Porsant { get; set; }
        public string CommentLinePlus { get; set; }
        public string HazinehSarfaslCode { get; set; }
    }
}
