/*
 * Plain auto-property record tying a Mobile number, FirstName and LastName to an int
 * SpeedInvoiceId; the strings and MyTimeStamp stay null until set.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class SpeedInvoiceMobileDATA
    {
        public int SpeedInvoiceMobileId { get; set; }
        public int SpeedInvoiceId { get; set; }
        public string Mobile { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
