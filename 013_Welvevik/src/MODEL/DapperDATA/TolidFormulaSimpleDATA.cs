/*
 * Minimal pairing of a formula id with its formula type text.
 */
namespace Welvevik.MODEL.DapperDATA
{
    public class TolidFormulaSimpleDATA
    {
        public int TolidFormulaId { get; set; }
        public string FormulType { get; set; }
    }
}
