/*
 * Produces target-workbook sheet definitions for references met while copying or cutting formulas.
 * CreateTargetSheetDefinition first checks a cache shared across calls. On a miss it either clones
 * a definition into the target context or converts it into an external reference, then registers
 * the result and caches its index. Conversion finds or creates an external link in the target
 * workbook and adds external worksheets named after the referenced workbook's sheets. The copy
 * subclass keeps sheet names; the cut subclass uses the current worksheet and cannot clone.
 */
using System;
using System.Collections.Generic;
using DevExpress.SyvoRia.Model;
using DevExpress.SyvoRia.Model.External;

namespace DevExpress.SyvoRia.Model.CopyOperation {
	/// <summary>
	/// Inputs shared by both helpers: where existing definitions are looked up, where new ones are
	/// registered, which workbook lists sheet names for a new link, and the cache of finished
	/// conversions.
	/// </summary>
	public class ExternalReferencesHelperArgs {
		public WorkbookDataContext ContextWhereGetSourceSheetDefinition { get; set; }
		public WorkbookDataContext ContextWhereRegisterNewSheetDefinition { get; set; }
		public DocumentModel WorkbookWhereGetSheetNamesForExternalDocument { get; set; }
		public SourceSheetDefinitionToTargetCache SheetDefinitionCache { get; set; }
		public string SourceWorksheetName { get; set; }
	}
	public abstract class ExternalReferencesHelper {
		#region Fields
		readonly ExternalReferencesHelperArgs arguments;
		protected abstract string ExternalDocumentFilePath { get; }
		#endregion
		protected abstract int CopySheetDefinitionToTarget(SheetDefinition sourceSheetDefinition);
		#region Methods
		protected abstract string GetSheetNameStartForNewExternalSheetDefinition(SheetDefinition sourceSheetDefinition);
		protected abstract string GetSheetNameEndForNewExternalSheetDefinition(SheetDefinition sourceSheetDefinition);
		protected ExternalReferencesHelper(ExternalReferencesHelperArgs arguments) {
			DevExpress.Utils.Guard.ArgumentNotNull(arguments, "arguments");
			this.arguments = arguments;
		}
		protected WorkbookDataContext ContextWhereGetSourceSheetDefinition { get { return arguments.ContextWhereGetSourceSheetDefinition; } }
		protected WorkbookDataContext ContextWhereRegisterNewSheetDefinition { get { return arguments.ContextWhereRegisterNewSheetDefinition; } }
		protected string SourceWorksheetName { get { return arguments.SourceWorksheetName; } }
		/// <summary>
		/// Returns a sheet definition index valid in the registration context. A cached source
		/// definition returns its stored index without new work, so each source definition is
		/// converted once per cache; otherwise the new index is cached before it is returned.
		/// </summary>
		public int CreateTargetSheetDefinition(SheetDefinition sourceSheetDefinition, bool cloneSheetDefinition) {
			int targetSheetDefinitionIndex = int.MinValue;
			if(arguments.SheetDefinitionCache.TryGetValue(sourceSheetDefinition, out targetSheetDefinitionIndex)) {
				LogUseRenamedSheetDefinition(sourceSheetDefinition, targetSheetDefinitionIndex);
				return targetSheetDefinitionIndex;
			}
			if(cloneSheetDefinition) {
				targetSheetDefinitionIndex = CopySheetDefinitionToTarget(sourceSheetDefinition);
			}
			else {
				targetSheetDefinitionIndex = ConvertSheetDefinitionToExternalTargetSheetDefinition(sourceSheetDefinition);
			}
			arguments.SheetDefinitionCache.Add(sourceSheetDefinition, targetSheetDefinitionIndex);
			return targetSheetDefinitionIndex;
		}
		/// <summary>
		/// Called only on a cache hit; the base does nothing.
		/// </summary>
		protected virtual void LogUseRenamedSheetDefinition(SheetDefinition sourceSheetDefinition, int targetSheetDefinitionIndex) {
		}
		/// <summary>
		/// The path and sheet list default to the copy's own document. A source definition that is
		/// already external takes the path and sheet names of its external workbook instead, so the
		/// new link names the same file.
		/// </summary>
		public int ConvertSheetDefinitionToExternalTargetSheetDefinition(SheetDefinition sourceSheetDefinition) {
			string externalWorkbookFilePath = ExternalDocumentFilePath;
			List<string> sourceWorksheetNames = new List<string>();
			Action<IWorksheet> addSourceSheetName = (IWorksheet sheet) => { sourceWorksheetNames.Add(sheet.Name); return; };
			if(sourceSheetDefinition.IsExternalReference) {
				ExternalWorkbook eWorkbook = ContextWhereGetSourceSheetDefinition.Workbook.GetExternalWorkbookByIndex(sourceSheetDefinition.ExternalReferenceIndex);
				externalWorkbookFilePath = eWorkbook.FilePath;
				eWorkbook.Sheets.ForEach(addSourceSheetName);
			}
			else {
				arguments.WorkbookWhereGetSheetNamesForExternalDocument.GetSheets().ForEach(addSourceSheetName);
			}
			ExternalLinkCollection externalLinks = ContextWhereRegisterNewSheetDefinition.Workbook.ExternalLinks;
			// The subclass supplies the sheet names and the link lookup below supplies the
			// external index. Registering in the target context yields the returned index.
			SheetDefinition targetSheetDefinition = new SheetDefinition();
			targetSheetDefinition.SheetNameStart = GetSheetNameStartForNewExternalSheetDefinition(sourceSheetDefinition);
			targetSheetDefinition.SheetNameEnd = GetSheetNameEndForNewExternalSheetDefinition(sourceSheetDefinition);
			targetSheetDefinition.ExternalReferenceIndex = GetTargetExternalReferenceIndex(externalWorkbookFilePath, externalLinks, sourceSheetDefinition, sourceWorksheetNames);
			return ContextWhereRegisterNewSheetDefinition.RegisterSheetDefinition(targetSheetDefinition);
		}
		int GetTargetExternalReferenceIndex(string _externalWbFilePath, ExternalLinkCollection targetExternalLinkCollection, SheetDefinition sourcesheetDefinition, List<string> sourceWorksheetNames) {
			string sourceSheetNameStart = GetSheetNameStartForNewExternalSheetDefinition(sourcesheetDefinition);
			string sourceSheetNameEnd = GetSheetNameEndForNewExternalSheetDefinition(sourcesheetDefinition);
			// External reference indexes are one-based here, so a link found at position 0 gives
			// 1.
			int index = targetExternalLinkCollection.IndexOf(_externalWbFilePath);
			if (index >= 0)
				return index + 1; 
			// A new link with no path uses the start sheet name as its path, and its worksheets
			// are marked refreshable. If the link already existed, no sheets are added to it.
			string wbPath = !string.IsNullOrEmpty(_externalWbFilePath) ? _externalWbFilePath : sourceSheetNameStart;
			DocumentModel model = ContextWhereRegisterNewSheetDefinition.Workbook;
			ExternalLink eLink = CreateExternalLinkAndAdd(model, wbPath);
			CreateExternalWorksheets(eLink, sourceWorksheetNames, true);
			// For an already-external source, start and end names that the external workbook lacks
			// (GetSheetIndexByName returns int.MinValue) are also added, with RefreshFailed set.
			if (sourcesheetDefinition.IsExternalReference) {
				ExternalWorkbook eWorkbook = ContextWhereGetSourceSheetDefinition.Workbook.GetExternalWorkbookByIndex(sourcesheetDefinition.ExternalReferenceIndex);
				bool addSheetStart2TargetIfContains_SheetStart = !string.IsNullOrEmpty(sourcesheetDefinition.SheetNameStart) && eWorkbook.Sheets.GetSheetIndexByName(sourcesheetDefinition.SheetNameStart) == int.MinValue;
				bool addSheetEnd2TargetIfContains_SheetEnd = !string.IsNullOrEmpty(sourcesheetDefinition.SheetNameEnd) && eWorkbook.Sheets.GetSheetIndexByName(sourcesheetDefinition.SheetNameEnd) == int.MinValue;
				List<string> sheetNames = new List<string>();
				if (addSheetStart2TargetIfContains_SheetStart) sheetNames.Add(sourceSheetNameStart);
				if (addSheetEnd2TargetIfContains_SheetEnd) sheetNames.Add(sourceSheetNameEnd);
				CreateExternalWorksheets(eLink, sheetNames, false);
			}
			// This is the link count after the add, which equals index + 1 when the new link is
			// last in the collection.
			return ContextWhereRegisterNewSheetDefinition.Workbook.ExternalLinks.Count;
		}
		ExternalLink CreateExternalLinkAndAdd(DocumentModel documentModel, string filePath) {
			ExternalLink externalLink = new ExternalLink(documentModel);
			externalLink.Workbook.FilePath = filePath;
			documentModel.ExternalLinks.Add(externalLink, false);
			return externalLink;
		}
		void CreateExternalWorksheets(ExternalLink externalLink, List<string> names, bool refreshable) {
			foreach (var item in names) {
				// Empty or null names are skipped, so a missing end sheet name adds nothing.
				if(!string.IsNullOrEmpty(item)) {
					ExternalWorksheet externalWorksheet = new ExternalWorksheet(externalLink.Workbook, item);
					externalWorksheet.RefreshFailed = !refreshable;
					externalLink.Workbook.Sheets.Add(externalWorksheet);
				}
			}
		}
		#endregion
	}
	public class ExternalReferencesHelperArgsForCopy : ExternalReferencesHelperArgs {
		public string TargetWorksheetName { get; set; }
		public DocumentModel WorkbookTarget { get; set; }
		public ISourceWorkbookFilePathOwner ExternalDocumentFilePathOwner { get; set; }
	}
	/// <summary>
	/// In the copy variant, the external path is the source workbook's file path from its owner,
	/// and new external definitions keep the source's sheet names.
	/// </summary>
	public class ExternalReferencesHelperForCopy : ExternalReferencesHelper {
		ExternalReferencesHelperArgsForCopy arguments;
		public ExternalReferencesHelperForCopy(ExternalReferencesHelperArgsForCopy arguments) : base(arguments) {
			this.arguments = arguments;
		}
		protected override string ExternalDocumentFilePath {
			get {
				return arguments.ExternalDocumentFilePathOwner.SourceWorkbookFilePath;
			}
		}
		/// <summary>
		/// Only the start name is renamed, and only when it matches the copied sheet, ignoring
		/// case. Copying Data to Data (2) turns a reference to Data into one to Data (2);
		/// SheetNameEnd is left as is.
		/// </summary>
		protected override int CopySheetDefinitionToTarget(SheetDefinition sourceSheetDefinition) {
			SheetDefinition targetSheetDefinition = sourceSheetDefinition.Clone();
			string sheetNameStart = targetSheetDefinition.SheetNameStart;
			string sheetNameEnd = targetSheetDefinition.SheetNameEnd;
			bool isLocalSheetNotEmpty = !String.IsNullOrEmpty(sheetNameStart) && !targetSheetDefinition.IsExternalReference;
			if(!String.IsNullOrEmpty(sheetNameStart) && String.Equals(sheetNameStart, SourceWorksheetName, StringComparison.OrdinalIgnoreCase))
				targetSheetDefinition.SheetNameStart = arguments.TargetWorksheetName;
			else if(isLocalSheetNotEmpty) {
				if (arguments.WorkbookTarget.GetSheetByName(sheetNameStart) == null)
					throw new InvalidOperationException(string.Format("Add {0} empty sheet to Target workbook before copy this", sheetNameStart));
				if (!String.IsNullOrEmpty(sheetNameEnd) && arguments.WorkbookTarget.GetSheetByName(sheetNameEnd) == null)
					throw new InvalidOperationException(string.Format("Add {0} empty sheet to Target workbook before copy this", sheetNameEnd));
			}
			else if(!String.IsNullOrEmpty(sheetNameStart) && targetSheetDefinition.ValidReference)
				throw new InvalidOperationException("CopySheetDefinitionToTarget");
			return ContextWhereRegisterNewSheetDefinition.RegisterSheetDefinition(targetSheetDefinition);
		}
		protected override string GetSheetNameStartForNewExternalSheetDefinition(SheetDefinition sourceSheetDefinition) {
			return sourceSheetDefinition.SheetNameStart;
		}
		protected override string GetSheetNameEndForNewExternalSheetDefinition(SheetDefinition sourceSheetDefinition) {
			return sourceSheetDefinition.SheetNameEnd;
		}
	}
	public class ExternalReferencesHelperArgsForCut : ExternalReferencesHelperArgs {
		public string TargetWorksheetName { get; set; }
		public DocumentModel WorkbookTarget { get; set; }
		public ITargetWorkbookFilePathOwner ExternalDocumentFilePathOwner { get; set; }
	}
	/// <summary>
	/// In the cut variant, new external definitions point at the source context's current
	/// worksheet, and the path comes from the target-workbook owner. Cloning throws, so callers
	/// must pass cloneSheetDefinition as false.
	/// </summary>
	public class ExternalReferencesHelperForCut : ExternalReferencesHelper {
		ExternalReferencesHelperArgsForCut args;
		public ExternalReferencesHelperForCut(ExternalReferencesHelperArgsForCut args) : base(args) {
			this.args = args;
		}
		protected override string ExternalDocumentFilePath {
			get {
				return args.ExternalDocumentFilePathOwner.ExternalDocumentFilePath;
			}
		}
		protected override int CopySheetDefinitionToTarget(SheetDefinition sourceSheetDefinition) {
			throw new InvalidOperationException();
		}
		protected override string GetSheetNameStartForNewExternalSheetDefinition(SheetDefinition sourceSheetDefinition) {
			return ContextWhereGetSourceSheetDefinition.CurrentWorksheet.Name;
		}
		protected override string GetSheetNameEndForNewExternalSheetDefinition(SheetDefinition sourceSheetDefinition) {
			// An empty end name stays empty, keeping a single-sheet reference single; otherwise
			// the end also becomes the current worksheet.
			if (String.IsNullOrEmpty(sourceSheetDefinition.SheetNameEnd))
				return String.Empty;
			return ContextWhereGetSourceSheetDefinition.CurrentWorksheet.Name;
		}
	}
}
