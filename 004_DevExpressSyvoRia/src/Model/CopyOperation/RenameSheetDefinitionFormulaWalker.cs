/*
 * Rewrites the sheet definitions that formulas refer to when a sheet is renamed, and registers the
 * results in a target context that may differ from the source. For each visited definition, the
 * base class checks whether it names one sheet whose start name matches the old name without
 * regard to case. On a match it clones the definition, sets the new name and returns the index the
 * target context assigns. Otherwise it returns the original index unchanged. The concrete walker
 * uses the source as the target when none is given, and its overrides do nothing for name and
 * external-function tokens.
 */
using System;
using DevExpress.Office;
using DevExpress.SyvoRia.Model;
using DevExpress.Office.Utils;
namespace DevExpress.SyvoRia.Model.CopyOperation {
	#region RenameSheetDefinitionFormulaWalker
	public class RenameSheetDefinitionFormulaWalker : RenameSheetDefinitionFormulaWalkerBase {
		public RenameSheetDefinitionFormulaWalker(string oldName, string newName, WorkbookDataContext source)
			: this(oldName, newName, source, source) {
		}
		public RenameSheetDefinitionFormulaWalker(string oldName, string newName, WorkbookDataContext source, WorkbookDataContext target)
			: base(oldName, newName, source, target) {
		}
		public override void Visit(ParsedThingNameX expression) {
		}
		public override void Visit(ParsedThingUnknownFuncExt expression) {
		}
	}
	#endregion
	#region RenameSheetDefinitionFormulaWalkerBase
	public abstract class RenameSheetDefinitionFormulaWalkerBase : SheetDefinitionWalkerBase {
		string oldSheetName;
		string newSheetName;
		WorkbookDataContext targetContext;
		protected RenameSheetDefinitionFormulaWalkerBase(string oldName, string newName, WorkbookDataContext source, WorkbookDataContext target)
			: base(source) {
			this.oldSheetName = oldName;
			this.newSheetName = newName;
			this.targetContext = target;
		}
		protected string OldSheetName { get { return oldSheetName; } }
		protected string NewSheetName { get { return newSheetName; } }
		protected WorkbookDataContext TargetContext { get { return targetContext; } }
		protected override int ProcessSheetDefinition(int sheetDefinitionIndex) {
			SheetDefinition sheetDefinition = Context.GetSheetDefinition(sheetDefinitionIndex);
			// A definition with an end name spans several sheets, so it is kept even if its start
			// matches; for example, start "Sheet1" with an empty end matches the old name
			// "SHEET1".
			if (String.IsNullOrEmpty(sheetDefinition.SheetNameEnd) && String.Compare(sheetDefinition.SheetNameStart, oldSheetName, StringComparison.InvariantCultureIgnoreCase) == 0) {
				// The clone is edited so the source context's definition stays unchanged.
				SheetDefinition definition = sheetDefinition.Clone();
				definition.SheetNameStart = newSheetName;
				return targetContext.RegisterSheetDefinition(definition);
			}
			return sheetDefinitionIndex;
		}
	}
	#endregion
}
