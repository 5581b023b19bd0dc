/*
 * Groups the four integer keys of a scale receipt (Serial_noInRadin, Receipt_noInRadin,
 * Workstation_number and Gorfeh_name) as plain auto-properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class RepeatedRadinInvoiceDTO
    {
        public int Serial_noInRadin { get; set; }
        public int Receipt_noInRadin { get; set; }
        public int Workstation_number { get; set; }
        public int Gorfeh_name { get; set; }

        public RepeatedRadinInvoiceDTO()
        {
        }
    }
}
