/*
 * Carries one visitor's settings as auto-properties: int ids, decimal Sahmiyeh and
 * EtebarOfVisitor, a byte-array time stamp, and bool permission flags. Every flag reads false and
 * every number reads 0 on a new instance, and nothing here enforces rules between them.
 */
namespace Welvevik.MODEL.DATA
{
    public class VisitorsOfTabletDATA
    {
        public int VisitorId { get; set; }
        public bool IsActive { get; set; }
        public decimal Sahmiyeh { get; set; }
        public bool CanGetAllMasirInWeek { get; set; }
        public bool ShowMandehOfCustomerInPrint { get; set; }
        public bool PrimaryUpdateProduct { get; set; }
        public int AnbarIdForSard { get; set; }
        public decimal EtebarOfVisitor { get; set; }
        public bool OutOfEtebar { get; set; }
        public bool CanDeleteInvoice { get; set; }
        public bool CanEditInvoice { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public bool CanOptionalEshantion { get; set; }
        public bool CanTakhfifSatri { get; set; }
    }
}
