/*
 * Holds two decimal totals keyed by a code string, as auto-properties with no checks.
 */
namespace Welvevik.MODEL.DTO
{
   public class SumBedSumBesOfColCodeDTO
    {
        public string Col_Code { get; set; }
        public decimal SumBed { get; set; }
        public decimal SumBes { get; set; }
    }
}
