/*
 * Holds one detail line of an edited Sanad's dest copy, tied to its parent by SanadEditedDestId.
 * All members are auto-properties, so strings stay null and numbers stay zero until set.
 */
namespace Welvevik.MODEL.DATA
{
    public class SanadDetailEditedDestDATA
    {
       
        public int SanadDetailEditedDestId { get; set; }
        public int SanadEditedDestId { get; set; }
        public string Col_Code { get; set; }
        public string Moien_Code { get; set; }
        public string Tafzili_Code { get; set; }
        public string CommentLine { get; set; }
        public decimal Bed { get; set; }
        public decimal Bes { get; set; }
        public string TypeLine { get; set; }
        public int ExpenseCenterId { get; set; }
  }
}
