/*
 * Links an edited Sanad's dest record to dest invoice and check ids, and unset ids read as 0.
 */
namespace Welvevik.MODEL.DATA
{
    public class SanadIndexEditedDestDATA
    {
       
        public int SanadIndexEditedDestId { get; set; }
        public int SanadEditedDestId { get; set; }
        public int InvoiceEditedDestId { get; set; }
        public int CheckEditedDestId { get; set; }
  }
}
