/*
 * Links an edited Sanad's source record to source invoice and check ids, and unset ids read as 0.
 */
namespace Welvevik.MODEL.DATA
{
    public class SanadIndexEditedSourceDATA
    {
       
        public int SanadIndexEditedSourceId { get; set; }
        public int SanadEditedSourceId { get; set; }
        public int InvoiceEditedSourceId { get; set; }
        public int CheckEditedSourceId { get; set; }
  }
}
