/*
 * Three independent print flags, all false by default.
 */
namespace Welvevik.MODEL.DATA
{
    public class InvoiceMaliFormDATA
    {
        public bool PrintHavaleh { get; set; }
        public bool PrintInvoice { get; set; }
        public bool PrintResid { get; set; }
    }
}
