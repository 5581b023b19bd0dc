/*
 * Wraps a relative 3-D area reference so that, when it is pre-evaluated, the range produced by the
 * base is cut down to its intersection with a range fixed at construction.
 */
namespace DevExpress.SyvoRia.Model {
	#region ParsedThingArea3dRelRestrictedRange
	internal class ParsedThingArea3dRelRestrictedRange : ParsedThingArea3dRel, IHelperParsedThing {
		readonly CellRange restrictiveRange;
		public ParsedThingArea3dRelRestrictedRange(CellOffset first, CellOffset last, int sheetDefinitionIndex, CellRange restrictiveRange)
			: base(first, last, sheetDefinitionIndex) {
			this.restrictiveRange = restrictiveRange;
		}
		protected internal override CellRange PreEvaluateReference(WorkbookDataContext context) {
			return (CellRange)base.PreEvaluateReference(context).IntersectionWith(restrictiveRange).CellRangeValue;
		}
	}
	#endregion
}
