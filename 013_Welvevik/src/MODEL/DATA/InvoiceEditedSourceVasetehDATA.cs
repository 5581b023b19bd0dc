/*
 * A logic-free row with the InvoiceEditedSourceId, SanadEditedSourceId and VasetehId keys plus
 * Darsad_Porsant, Price and Value_Porsant, and none of these values is computed from another here.
 */
namespace Welvevik.MODEL.DATA
{
    public class InvoiceEditedSourceVasetehDATA
    {
        public int InvoiceEditedSourceVasetehId { get; set; }
        public int InvoiceEditedSourceId { get; set; }
        public int SanadEditedSourceId { get; set; }
        public int VasetehId { get; set; }
        public decimal Darsad_Porsant { get; set; }
        public decimal Price { get; set; }
        public decimal Value_Porsant { get; set; }
        public string CommentLinePlus { get; set; }
        public string HazinehSarfaslCode { get; set; }
    }
}
