/*
 * Row shape that Dapper fills from the TolidFormulaItem mismatch query, matching property names to
 * its column aliases.
 */
namespace DBToolsPlus.MODEL.DATA
{
    public class TolidFormulaItemUpdateProductCodeDATA
    {
        public int ProductId { get; set; }
        public string ProductCodeInTolidFormulaItem { get; set; }
        public string ProductCodeInProduct { get; set; }
    }
}
