/*
 * Chart-sheet formula modification that runs the supplied walker over the copied expression and
 * returns the result; it never works in cut mode and has no defined-name walker.
 */
namespace DevExpress.SyvoRia.Model.CopyOperation {
	public class FormulaModificationPartForChartSheet : IFormulaModificationPart {
		PrepareTargetParsedExpressionVisitor walker;
		public PrepareTargetParsedExpressionVisitor Walker { get { return walker; } set { walker = value; } }
		public PrepareTargetParsedExpressionVisitor WalkerDefinedName { get { return null; }}
		public bool CutMode { get { return false; } }
		public ParsedExpression ModifyFormulaExpressionCore(ParsedExpression copiedExpression, ReplaceThingsPRNVisitor _walker) {
			return _walker.Process(copiedExpression).Expression;
		}
	}
}
