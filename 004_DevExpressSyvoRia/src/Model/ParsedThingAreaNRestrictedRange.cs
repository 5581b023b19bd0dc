/*
 * Applies the same restriction as the 3-D variant to a relative area built without a sheet
 * definition index: PreEvaluateReference intersects the base range with the stored restrictive
 * range and returns only that intersection.
 */
namespace DevExpress.SyvoRia.Model {
	#region ParsedThingAreaNRestrictedRange
	internal class ParsedThingAreaNRestrictedRange : ParsedThingAreaN, IHelperParsedThing {
		readonly CellRange restrictiveRange;
		public ParsedThingAreaNRestrictedRange(CellOffset first, CellOffset last, CellRange restrictiveRange)
			: base(first, last) {
			this.restrictiveRange = restrictiveRange;
		}
		protected internal override CellRange PreEvaluateReference(WorkbookDataContext context) {
			return (CellRange)base.PreEvaluateReference(context).IntersectionWith(restrictiveRange).CellRangeValue;
		}
	}
	#endregion
}
