/*
 * Decides, for one defined name copied with a worksheet, which name it takes in the target and
 * whether a new name must be created there. Table-name clashes, sheet-scoped names and
 * workbook-scoped names each take their own path. Every path ends by registering the source name
 * and its chosen target name in the shared validation state, and returns that chosen name.
 */
using System;

namespace DevExpress.SyvoRia.Model.CopyOperation {
	public class DefinedNameCopyHelperForWorksheet : DefinedNameCopyHelper {
		#region Constructor
		public DefinedNameCopyHelperForWorksheet(ICopyEverythingArguments args, Worksheet target, IFormulaModificationPart formulaModificationPart, DefinedNameValidationState state, ExternalReferencesHelper externalReferenceHelper)
			: base(args, target, formulaModificationPart, state, externalReferenceHelper) {
		}
		#endregion
		protected override string ResolveNameConflictsAndCopy(DefinedNameBase sourceDefinedNameBase, CellPositionOffset offset) {
			DefinedName sourceDefinedName = (DefinedName)sourceDefinedNameBase;
			// A non-negative ScopedSheetId marks a sheet-scoped name; a negative one marks a
			// workbook-scoped name.
			bool isLocalDefinedName = sourceDefinedName.ScopedSheetId >= 0;
			string name = sourceDefinedName.Name;
			bool isTableNameConflict = CheckConflictWithTable(name);
			// A name equal to a target table name is always renamed before copying, whatever its
			// scope.
			if (isTableNameConflict) {
				string resolvedConflictName = ResolveConflict(name, isTableNameConflict);
				ValidateResolvedConflictResult(name, resolvedConflictName, isTableNameConflict);
				CopyDefinedName(resolvedConflictName, sourceDefinedName, isLocalDefinedName, offset);
				return RegisterDefinedName(sourceDefinedName, resolvedConflictName);
			}
			// A sheet-scoped source name is copied under its own name when the target sheet has no
			// sheet-scoped name with this text; else the same expression reuses that name and
			// another is copied under a resolved name.
			if (isLocalDefinedName) {
				DefinedNameBase localTargetName;
				if (!TargetWorksheet.DefinedNames.TryGetItemByName(name, out localTargetName)) {
					CopyDefinedName(name, sourceDefinedName, isLocalDefinedName, offset);
					return RegisterDefinedName(sourceDefinedName, name);
				}
				if (CheckIfSourceTargetDefinedNameHasSameExpression(localTargetName, sourceDefinedName, true, isTableNameConflict))
					return State.RegisterLocalDefinedName(name, name);
				return State.RegisterLocalDefinedName(name, ResolveDefinedNameConflictAndCreateGlobal(sourceDefinedName, true, offset, isTableNameConflict));
			}
			// For a workbook-scoped source, the target sheet lookup and the target workbook lookup
			// are compared. isSameInternalNameIntoTwoPlaces is true only when both exist as
			// different objects.
			DefinedName localTargetDefinedName = (DefinedName)GetDefinedName(name, TargetWorksheet);
			DefinedNameBase globalTargetDefinedName = Args.TargetDataContext.GetDefinedNameForWorkbook(name, Args.TargetDataContext.Workbook);
			bool localTargetDefinedNameIsNull = localTargetDefinedName == null;
			bool isSameInternalNameIntoTwoPlaces = globalTargetDefinedName != null && localTargetDefinedName != null &&
												 !Object.ReferenceEquals(localTargetDefinedName, globalTargetDefinedName);
			bool isTargetDefinedNameGlobal = globalTargetDefinedName != null;
			// When the sheet lookup finds nothing, the name is copied unchanged, even if a
			// workbook name with this text exists.
			if (localTargetDefinedNameIsNull) {
				CopyDefinedName(name, sourceDefinedName, isLocalDefinedName, offset);
				return RegisterDefinedName(sourceDefinedName, name);
			}
			if (isTargetDefinedNameGlobal) {
				// If the expressions match, the existing workbook name is reused. Otherwise a
				// sheet-scoped copy is made when the lookup returned that same workbook name. If a
				// different sheet name also exists, a new resolved name is created instead.
				if (CheckIfSourceTargetDefinedNameHasSameExpression(globalTargetDefinedName, sourceDefinedName, true, isTableNameConflict))
					return State.RegisterGlobalDefinedName(name, name);
				if (!isSameInternalNameIntoTwoPlaces) {
					CreateLocalTargetDefinedName(name, sourceDefinedName, offset);
					return State.RegisterLocalDefinedName(name, name);
				}
				string resolvedName = ResolveDefinedNameConflictAndCreateGlobal(sourceDefinedName, true, offset, isTableNameConflict);
				return State.RegisterGlobalDefinedName(sourceDefinedName.Name, resolvedName);
			}
			// Reached when the sheet lookup found a name but the workbook has none; the name is
			// copied unchanged and registered as workbook-scoped.
			CopyDefinedName(name, sourceDefinedName, isLocalDefinedName, offset);
			return State.RegisterGlobalDefinedName(name, name);
		}
		void CreateLocalTargetDefinedName(string name, DefinedName sourceDefinedName, CellPositionOffset offset) {
			bool isLocalDefinedName = true;
			CopyDefinedName(name, sourceDefinedName, isLocalDefinedName, offset);
		}
	}
}
