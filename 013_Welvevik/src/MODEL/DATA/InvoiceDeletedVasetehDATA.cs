/*
 * A plain property bag with no logic: it holds the InvoiceDeletedId, SanadDeletedId and VasetehId
 * keys plus Darsad_Porsant, Price and Value_Porsant, and no code here derives Value_Porsant from
 * the other two.
 */
namespace Welvevik.MODEL.DATA
{
    public class InvoiceDeletedVasetehDATA
    {
        public int InvoiceDeletedVasetehId { get; set; }
        public int InvoiceDeletedId { get; set; }
        public int SanadDeletedId { get; set; }
        public int VasetehId { get; set; }
        public decimal Darsad_Porsant { get; set; }
        public decimal Price { get; set; }
        public decimal Value_Porsant { get; set; }
        public string CommentLinePlus { get; set; }
        public string HazinehSarfaslCode { get; set; }
    }
}
