/*
 * Copies the formulas of a chartsheet's chart into a target chartsheet, rewriting each series data
 * reference and text reference so its sheet references fit the target workbook. ExecuteCore wires
 * the source and target data contexts, the passed-in sheet-definition cache and the sheet-name
 * mappings into an external-references helper and a ChartFormulaWalker. It then walks the target
 * chart and replaces each formula in place. Because the cache comes from the caller, several sheet
 * copies can reuse the same converted sheet definitions.
 */
using DevExpress.Spreadsheet;
using System;
using System.Collections.Generic;

namespace DevExpress.SyvoRia.Model.CopyOperation {
	public class CopyChartsheetOperation : SpreadsheetModelCommand {
		WorksheetCopyOptions options;
		Chartsheet source;
		Chartsheet target;
		SourceSheetDefinitionToTargetCache sourceToTargetCache;
		/// <summary>
		/// All four arguments are required; a null one fails in the Guard checks before any field
		/// is set.
		/// </summary>
		public CopyChartsheetOperation(WorksheetCopyOptions options, Chartsheet source, Chartsheet target, SourceSheetDefinitionToTargetCache sourceToTargetCache) : base(target) {
			DevExpress.Utils.Guard.ArgumentNotNull(options, "options");
			DevExpress.Utils.Guard.ArgumentNotNull(source, "source");
			DevExpress.Utils.Guard.ArgumentNotNull(target, "target");
			DevExpress.Utils.Guard.ArgumentNotNull(sourceToTargetCache, "sourceToTargetCache");
			this.options = options;
			this.source = source;
			this.target = target;
			this.sourceToTargetCache = sourceToTargetCache;
		}
		#region ExecuteCore
		protected internal override void ExecuteCore() {
			DocumentModel sourceDocumentModel = source.Workbook;
			DocumentModel targetDocumentModel = target.Workbook;
			WorkbookDataContext cntxtSource = source.Workbook.DataContext;
			WorkbookDataContext cntxtTarget = target.Workbook.DataContext;
			// These are the names of source sheets that the options map to target sheets. They are
			// handed to the batch-copy helper, which ChartFormulaWalker asks whether a sheet name
			// will turn external.
			ISet<string> referencedSheetNamesFromSourceWorkbook = new HashSet<string>(options.ReferencedSheetMappings.Keys);
			string worksheetName = source.Name;
			IUpdateSheetNameInFormulasAtBatchSheetCopyHelper args = new UpdateSheetNameInFormulasAtBatchSheetCopyHelper(sourceToTargetCache, referencedSheetNamesFromSourceWorkbook, worksheetName);
			// Existing sheet definitions are looked up in the source context, and new ones are
			// registered in the target. Sheet names for a new external link come from the source
			// workbook, and its current file name becomes the link path.
			WorkbookDataContext contextWhereGetSourceSheetDefinition = cntxtSource;
			WorkbookDataContext contextWhereRegisterNewSheetDefinition = cntxtTarget;
			DocumentModel workbookWhereGetSheetNamesForExternalDocument = source.Workbook;
			string targetWorksheetName = target.Name;
			DocumentModel workbookTarget = target.Workbook;
			ISourceWorkbookFilePathOwner filePathOwner = new ExternalDocumentFilePathOwner(source.Workbook.DocumentSaveOptions.CurrentFileName);
			ExternalReferencesHelperForCopy externalReferencesHelper = new ExternalReferencesHelperForCopy(
			   new ExternalReferencesHelperArgsForCopy() {
					ContextWhereGetSourceSheetDefinition = contextWhereGetSourceSheetDefinition,
					ContextWhereRegisterNewSheetDefinition = contextWhereRegisterNewSheetDefinition,
					WorkbookWhereGetSheetNamesForExternalDocument = workbookWhereGetSheetNamesForExternalDocument,
					SheetDefinitionCache = sourceToTargetCache,
					TargetWorksheetName = targetWorksheetName,
					WorkbookTarget = workbookTarget,
					ExternalDocumentFilePathOwner = filePathOwner,
					SourceWorksheetName = worksheetName
				});
			FormulaModificationPartForChartSheet formulaModificationPart = new FormulaModificationPartForChartSheet();
			// The chart walker is passed explicitly to ModifyFormulaExpressionCore below, so
			// Walker is not read on this path.
			formulaModificationPart.Walker = null;
			ChartFormulaWalker formulaWalker = new ChartFormulaWalker(source.Name, target.Name, cntxtSource, cntxtTarget, externalReferencesHelper, args);
			Action<FormulaData> processChartFormulaData = (FormulaData formulaData) => {
				// The stored expression is cloned so the walker edits a copy, which then replaces
				// the reference's expression.
				ParsedExpression expr = formulaData.Expression.Clone();
				ParsedExpression modifiedExpr = formulaModificationPart.ModifyFormulaExpressionCore(expr, formulaWalker);
				formulaData.Expression = modifiedExpr;
				return;
			};
			Action<IDataReference> processDataReference = (IDataReference dataReference) => {
				ChartDataReference chartDataReference = dataReference as ChartDataReference;
				if (chartDataReference != null)
					processChartFormulaData(chartDataReference.FormulaData);
				return;
			};
			Action<IChartText> processChartText = (IChartText text) => {
				ChartTextRef charTextRef = text as ChartTextRef;
				if (charTextRef != null)
					processChartFormulaData(charTextRef.FormulaData);
				return;
			};
			SeriesFormulaDataWalker walker = new SeriesFormulaDataWalker(processDataReference, processChartText);
			walker.Walk(target.InnerChart);
		}
		#endregion
	}
}
