/*
 * Rewrites the sheet definitions inside chart formulas while a sheet is copied. Each definition is
 * read from the source context and then kept, cloned into the target, or turned into an external
 * reference there. The external-references helper does the cloning and conversion and caches the
 * result. The batch-copy helper tells which sheet names will turn external.
 */
using DevExpress.SyvoRia.Model.External;

namespace DevExpress.SyvoRia.Model.CopyOperation {
	public class ChartFormulaWalker : RenameSheetDefinitionFormulaWalkerBase {
		readonly ExternalReferencesHelper externalReferencesHelper;
		readonly IUpdateSheetNameInFormulasAtBatchSheetCopyHelper helper;
		public ChartFormulaWalker(string oldName, string newName, WorkbookDataContext source, ExternalReferencesHelper externalReferencesHelper, IUpdateSheetNameInFormulasAtBatchSheetCopyHelper args) 
			: this(oldName, newName, source, source, externalReferencesHelper, args){
		}
		public ChartFormulaWalker(string oldName, string newName, WorkbookDataContext source, WorkbookDataContext target, ExternalReferencesHelper externalReferencesHelper, IUpdateSheetNameInFormulasAtBatchSheetCopyHelper args) 
			: base(oldName, newName, source, target){
			this.externalReferencesHelper = externalReferencesHelper;
			helper = args; 
		}
		/// <summary>
		/// With distinct source and target contexts, a plain local reference to a sheet that stays
		/// local is cloned, and a 3D reference is converted to an external one. With one shared
		/// context and no clone, the index is kept, but the formula is marked invalid if the target
		/// lacks that definition.
		/// </summary>
		protected override int ProcessSheetDefinition(int sheetDefinitionIndex) {
			SheetDefinition sheetDefinition = Context.GetSheetDefinition(sheetDefinitionIndex);
			bool isExternalSheetThatSheetLinkLocalSheet = !helper.IsSheetWillBeExternalSheet(sheetDefinition.SheetNameStart);
			bool createCopy = !sheetDefinition.Is3DReference &&
							  !sheetDefinition.IsExternalReference &&
							  isExternalSheetThatSheetLinkLocalSheet;
			bool isReferenceToLocalWorkbookAndExternalUsing = Context != TargetContext;
			if (createCopy || isReferenceToLocalWorkbookAndExternalUsing) {
				bool cloneSheetDefinition = createCopy;
				return externalReferencesHelper.CreateTargetSheetDefinition(sheetDefinition, cloneSheetDefinition);
			}
			else {
				if (!TargetContext.ContainsSheetDefinition(sheetDefinition)) {
					IsValidFormula = false;
				}
				return sheetDefinitionIndex;
			}
		}
		/// <summary>
		/// These two empty overrides leave both token kinds as parsed, without the base walker's
		/// handling.
		/// </summary>
		public override void Visit(ParsedThingNameX expression) {
		}
		public override void Visit(ParsedThingUnknownFuncExt expression) {
		}
	}
}
