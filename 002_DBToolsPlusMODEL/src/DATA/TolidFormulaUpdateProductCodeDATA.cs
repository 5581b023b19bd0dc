/*
 * Row shape that Dapper fills from the TolidFormula mismatch query; its property names equal that
 * query's column aliases.
 */
namespace DBToolsPlus.MODEL.DATA
{
    public class TolidFormulaUpdateProductCodeDATA
    {
        public int ProductId { get; set; }
        public string ProductCodeInTolidFormula { get; set; }
        public string ProductCodeInProduct { get; set; }
    }
}
