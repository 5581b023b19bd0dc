/*
 * Holds one detail line of an edited Sanad's source copy, linked through SanadEditedSourceId.
 * Because these are plain auto-properties, CommentLine and TypeLine can read as null, unlike in
 * SanadDetailDATA.
 */
namespace Welvevik.MODEL.DATA
{
    public class SanadDetailEditedSourceDATA
    {
       
        public int SanadDetailEditedSourceId { get; set; }
        public int SanadEditedSourceId { get; set; }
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
