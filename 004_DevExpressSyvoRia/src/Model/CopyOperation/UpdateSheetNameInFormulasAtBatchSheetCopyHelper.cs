/*
 * Tells batch sheet copies whether a sheet named in a formula will become an external sheet in the
 * target. It will not if it is the source worksheet (ordinal, ignoring case) or is in the given
 * set of sheets that get no external links. The sheet-definition cache is only held here for
 * callers to read or replace.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;

namespace DevExpress.SyvoRia.Model.CopyOperation {
	public class UpdateSheetNameInFormulasAtBatchSheetCopyHelper : IUpdateSheetNameInFormulasAtBatchSheetCopyHelper {
		SourceSheetDefinitionToTargetCache cache;
		ISet<string> doNotCreateExternalLinksForThisSheets;
		readonly string sourceWorksheetName;
		public UpdateSheetNameInFormulasAtBatchSheetCopyHelper(SourceSheetDefinitionToTargetCache cache, ISet<string> doNotCreateExternalLinksForThisSheets, string sourceWorksheetName) {
			Guard.ArgumentNotNull(cache, "SourceSheetDefinitionToTargetCache");
			Guard.ArgumentNotNull(doNotCreateExternalLinksForThisSheets, "doNotCreateExternalLinksForThisSheets");
			this.cache = cache;
			this.doNotCreateExternalLinksForThisSheets = doNotCreateExternalLinksForThisSheets;
			this.sourceWorksheetName = sourceWorksheetName;
		}
		public SourceSheetDefinitionToTargetCache SourceSheetDefinitionToTargetCache {
			get { return cache; }
			set { cache = value; }
		}	
		/// <summary>
		/// For example, with source "Sheet1" and the set {"Data"}, "sheet1" and "Data" give false
		/// and "Other" gives true. The set's own comparer decides matches in it.
		/// </summary>
		public bool IsSheetWillBeExternalSheet(string name) {
			bool isBatchCopyWorksheetOperation = String.Equals(sourceWorksheetName, name, StringComparison.OrdinalIgnoreCase);
			bool isCopyWorksheetOperation = doNotCreateExternalLinksForThisSheets != null 
				&& doNotCreateExternalLinksForThisSheets.Contains(name);
			return !isBatchCopyWorksheetOperation && !isCopyWorksheetOperation;
		}
	}
}
