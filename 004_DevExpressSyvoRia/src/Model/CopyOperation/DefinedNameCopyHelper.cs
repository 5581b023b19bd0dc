/*
 * Copies defined names that copied formulas refer to into the target worksheet or workbook, and
 * resolves clashes with names and table names already there. Every outcome is recorded in the
 * shared DefinedNameValidationState. Later requests for the same name return the earlier result
 * and do not copy again. Expressions are translated by the formula modification part's
 * defined-name walker, using the cell offset. Within one workbook, when not cutting, a
 * sheet-rename walker then runs. Names reached through sheet definitions are recreated as external
 * defined names in the target's external workbooks. Lookups and translations push the current
 * worksheet, workbook or defined name on a data context, and pop it afterwards.
 */
using DevExpress.Utils;
using DevExpress.Office.Utils;
using DevExpress.SyvoRia.Localization;
using DevExpress.SyvoRia.Model.External;
using DevExpress.SyvoRia.Services;
using System;
using System.Collections.Generic;

namespace DevExpress.SyvoRia.Model.CopyOperation {
	public class DefinedNameCopyHelper : ICopyDefinedNamePart {
		ICopyEverythingArguments args;
		DefinedNameValidationState state;
		Worksheet target;
		DocumentModel sourceWorkbook;
		IFormulaModificationPart formulaModificationPart;
		readonly bool isCopyWithinSameWorksheet;
		ExternalReferencesHelper externalReferenceHelper;
		/// <summary>
		/// All five arguments must be non-null. The source workbook is taken from the source
		/// worksheet in args.
		/// </summary>
		public DefinedNameCopyHelper(ICopyEverythingArguments args, Worksheet target, IFormulaModificationPart formulaModificationPart, DefinedNameValidationState state, ExternalReferencesHelper externalReferenceHelper) {
			Guard.ArgumentNotNull(args, "args");
			Guard.ArgumentNotNull(target, "targetWorksheet");
			Guard.ArgumentNotNull(formulaModificationPart, "args");
			Guard.ArgumentNotNull(state, "state");
			Guard.ArgumentNotNull(externalReferenceHelper, "externalReferenceHelper");
			this.args = args;
			this.state = state;
			this.target = target;
			this.sourceWorkbook = args.SourceWorksheet.Workbook;
			this.formulaModificationPart = formulaModificationPart;
			// Reference comparison of the target worksheet with the source worksheet. It later
			// stops new target sheet definitions from being made for name tokens.
			this.isCopyWithinSameWorksheet = target == Args.SourceWorksheet;
			this.externalReferenceHelper = externalReferenceHelper;
		}
		protected ICopyEverythingArguments Args { get { return args; } }
		protected Worksheet TargetWorksheet { get { return target; } }
		protected DocumentModel WorkbookSource { get { return sourceWorkbook; } }
		protected IFormulaModificationPart FormulaModificationPart { get { return this.formulaModificationPart; } }
		public HashSet<string> TargetTableNames { get { return state.TableNames; } }
		protected DefinedNameValidationState State { get { return state; } }
		/// <summary>
		/// Returns the earlier result when this name, in its own scope's map, was already resolved.
		/// Otherwise it resolves the name through the virtual overload. This base version of that
		/// overload just returns the name. An empty result throws.
		/// </summary>
		public string ProcessDefinedNameInExpressionsWithConflictResolve(DefinedNameBase sourceDefinedName, CellPositionOffset offset) {
			string validName = sourceDefinedName.Name;
			if (IsConflictResolvedEarlier(sourceDefinedName, out validName))
				return validName;
			validName = ResolveNameConflictsAndCopy(sourceDefinedName, offset);
			if (String.IsNullOrEmpty(validName))
				Exceptions.ThrowInvalidOperationException("check validName");
			return validName;
		}
		/// <summary>
		/// Unlike the overload above, it looks in both the local and global maps, because a bare
		/// name carries no scope.
		/// </summary>
		public string ProcessDefinedNameInExpressionsWithConflictResolve(string name, CellPositionOffset offset) {
			string validName = name;
			if (IsConflictResolvedEarlier(name, out validName))
				return validName;
			validName = ResolveNameConflictsAndCopy(name, offset);
			if (String.IsNullOrEmpty(validName))
				Exceptions.ThrowInvalidOperationException("check validName");
			return validName;
		}   
		protected virtual string ResolveNameConflictsAndCopy(DefinedNameBase definedName, CellPositionOffset offset) {
			return definedName.Name;
		}
		/// <summary>
		/// Four outcomes. First, the target lacks the name and no table clashes: the source name is
		/// copied keeping its scope, or, if the source lacks it too, it is registered as local
		/// under itself. Second, a temporary plain-text source keeps the name and registers
		/// nothing. Third, an equal expression reuses the target's name. Fourth, in every other
		/// case the conflict service is asked for a new name.
		/// </summary>
		protected virtual string ResolveNameConflictsAndCopy(string name, CellPositionOffset offset) {
			DefinedNameBase existingTargetDefinedName = GetDefinedName(name, this.TargetWorksheet);
			DefinedName sourceDefinedName = (DefinedName)GetDefinedName(name, this.Args.SourceWorksheet);
			bool sourceDefinedNameExists = sourceDefinedName != null;
			bool conflictWithTable = CheckConflictWithTable(name);
			if(existingTargetDefinedName == null && !conflictWithTable) {
				if(sourceDefinedNameExists) {
					// A non-negative ScopedSheetId marks a sheet-scoped name. Negative means
					// workbook-scoped, as IsWorkbookScoped and the -1 used for external names
					// show.
					bool isLocalScopedSourceDefinedName = sourceDefinedName.ScopedSheetId >= 0;
					CopyDefinedName(name, sourceDefinedName, isLocalScopedSourceDefinedName, offset);
					return RegisterDefinedName(sourceDefinedName, name);
				}
				else
					return this.State.RegisterLocalDefinedName(name, name);
			}
			else if(this.args.IsTemporarySourceModel && this.args.IsPlainTextSource) {
				return name;
			}
			else if(CheckIfSourceTargetDefinedNameHasSameExpression(existingTargetDefinedName, sourceDefinedName, sourceDefinedNameExists, conflictWithTable)) {
				// The target's own definition already means the same thing, so no copy is made and
				// the name maps to itself.
				this.state.RegisterLocalDefinedName(name, name);
				return name;
			}
			else {
				string correctedName = ResolveConflict(name, conflictWithTable);
				// Throws only for a table clash with no replacement name.
				ValidateResolvedConflictResult(name, correctedName, conflictWithTable);
				string validName = correctedName;
				string targetSheetName = String.Empty;
				// Despite its name, this is true when the service returned a non-empty name that
				// differs from the original ignoring case. For example, "Rate" resolved to "Rate2"
				// gives true, while "rate" or an empty string gives false.
				bool sourceCorrectedNamesMatch = !(String.IsNullOrEmpty(validName) || String.Equals(validName, name, StringComparison.InvariantCultureIgnoreCase));
				if(sourceCorrectedNamesMatch && sourceDefinedNameExists) {
					bool isLocalScopedSourceDefinedName = false;
					// A renamed copy is always created workbook-scoped, whatever the source scope
					// was.
					CopyDefinedName(validName, sourceDefinedName, isLocalScopedSourceDefinedName, offset);
					targetSheetName = validName;
				}
				else if(sourceCorrectedNamesMatch && !sourceDefinedNameExists) {
					targetSheetName = validName;
				}
				// With no usable new name, the original name is kept and nothing is copied.
				if(!sourceCorrectedNamesMatch) {
					validName = name;
					targetSheetName = validName;
				}
				// Recorded in the global map even when the source name was sheet-scoped.
				this.State.RegisterGlobalDefinedName(name, validName);
				return targetSheetName;
			}
		}
		/// <summary>
		/// It returns false on a table clash or a missing source, and that sends the caller to
		/// conflict resolution. When it gets past that check, the caller guarantees that
		/// targetExisting is non-null.
		/// </summary>
		protected bool CheckIfSourceTargetDefinedNameHasSameExpression(DefinedNameBase targetExisting, DefinedName sourceDefinedName, bool sourceDefinedNameExists, bool conflictWithTable) {
			if(conflictWithTable || !sourceDefinedNameExists)
				return false;
			return CheckExpressionEquals(sourceDefinedName.Expression, targetExisting);
		}
		/// <summary>
		/// Two null expressions count as equal. A target without an expression never equals a
		/// source that has one. Across workbooks, the comparison uses both data contexts so that
		/// references resolve in their own books.
		/// </summary>
		bool CheckExpressionEquals(ParsedExpression expression, DefinedNameBase targetExistringDefinedName) {
			bool expressionIsNull = expression == null;
			ParsedExpression targetExpression = targetExistringDefinedName.Expression;
			if(targetExpression == null)
				return expressionIsNull;
			if(args.IsEqualWorkbook)
				return targetExpression.Equals(expression);
			return targetExpression.IsEqualDiffWorkbooks(expression, this.TargetWorksheet.DataContext, this.sourceWorkbook.DataContext);
		}
		protected bool CheckConflictWithTable(string name) {
			return state.CheckConflictWithTable(name);
		}
		protected bool IsConflictResolvedEarlier(string name, out string validName) {
			// The local map is searched first, so a local entry shadows a global entry with the
			// same name.
			return state.ResolvedLocalNames.TryGetValue(name, out validName) || state.ResolvedGlobalNames.TryGetValue(name, out validName);
		}
		protected bool IsConflictResolvedEarlier(DefinedNameBase definedName, out string validName) {
			bool isLocal = definedName.ScopedSheetId >= 0;
			return isLocal ? state.ResolvedLocalNames.TryGetValue(definedName.Name, out validName) : state.ResolvedGlobalNames.TryGetValue(definedName.Name, out validName);
		}
		/// <summary>
		/// The resolution service comes from the target workbook, and it is handed the shared state
		/// along with the name.
		/// </summary>
		protected string ResolveConflict(string name, bool isConflictWithTable) {
			IConflictNameResolveService service = args.TargetDataContext.Workbook.GetService<IConflictNameResolveService>();
			DocumentModel workbook = args.TargetDataContext.Workbook;
			return service.Resolve(name, isConflictWithTable, workbook, state);
		}
		/// <summary>
		/// Same rename rule as the last branch of ResolveNameConflictsAndCopy. It returns the
		/// original name when no different name comes back, and otherwise copies the source
		/// workbook-scoped under the corrected name. Unlike that branch, it records nothing in the
		/// state.
		/// </summary>
		protected string ResolveDefinedNameConflictAndCreateGlobal(DefinedName sourceDefinedName, bool sourceDefinedNameExists, CellPositionOffset offset, bool conflictWithTable) {
			string name = sourceDefinedName.Name;
			string correctedName = ResolveConflict(name, conflictWithTable);
			ValidateResolvedConflictResult(name, correctedName, conflictWithTable);
			if((String.IsNullOrEmpty(correctedName) || String.Equals(correctedName, name, StringComparison.InvariantCultureIgnoreCase)))
				return name;
			else if(sourceDefinedNameExists) {
				bool isLocalScopedSourceDefinedName = false;
				CopyDefinedName(correctedName, sourceDefinedName, isLocalScopedSourceDefinedName, offset);
				return correctedName;
			}
			return correctedName;
		}
		/// <summary>
		/// An empty result for a non-table clash is allowed, and callers fall back to the original
		/// name in that case.
		/// </summary>
		protected void ValidateResolvedConflictResult(string name, string correctedName, bool isConflictWithTable) {
			if(isConflictWithTable && String.IsNullOrEmpty(correctedName))
				throw new InvalidOperationException(String.Format(SyvoRiaLocalizer.GetString(SyvoRiaStringId.Msg_ResolveDefinedNameConflictWithTableName), name));
		}
		/// <summary>
		/// The expression is translated from the source name, and the target name is newName. The
		/// source definition stays pushed on the source context while translating and creating, and
		/// the finally block pops it even if either step throws.
		/// </summary>
		protected DefinedNameBase CopyDefinedName(string newName, DefinedName sourceDefinedName, bool isLocal, CellPositionOffset offset) {
			string name = sourceDefinedName.Name;
			WorkbookDataContext dataContext = this.Args.SourceWorksheet.DataContext;
			dataContext.PushDefinedNameProcessing(sourceDefinedName);
			try {
				ParsedExpression targetDefinedNameExpression = GetTargetDefinedNameExpression(name, sourceDefinedName, offset);
				return CreateTargetDefinedName(newName, isLocal, sourceDefinedName, this.TargetWorksheet, targetDefinedNameExpression);
			}
			finally {
				dataContext.PopDefinedNameProcessing();
			}
		}
		/// <summary>
		/// The mapping goes to the local or the global map according to the source name's scope.
		/// </summary>
		protected string RegisterDefinedName(DefinedName sourceDefinedName, string correctedName) {
			return sourceDefinedName.ScopedSheetId >= 0 ? state.RegisterLocalDefinedName(sourceDefinedName.Name, correctedName) : RegisterGlobalDefinedName(sourceDefinedName.Name, correctedName);
		}
		protected string RegisterGlobalDefinedName(string oldName, string correctedName) {
			return state.RegisterGlobalDefinedName(oldName, correctedName);
		}
		DefinedNameBase CreateTargetDefinedName(string name, bool isLocal, DefinedName sourceDefinedName, Worksheet targetSheet, ParsedExpression targetExpression) {
			if(isLocal)
				return AddLocalDefinedName(targetSheet, sourceDefinedName, name, targetExpression);
			else
				return AddGlobalDefinedName(targetSheet, sourceDefinedName, name, targetExpression);
		}
		/// <summary>
		/// The new sheet-scoped name gets the source's comment and hidden flag.
		/// </summary>
		protected virtual DefinedNameBase AddLocalDefinedName(Worksheet targetWorksheet, DefinedName sourceDefinedName, string newName, ParsedExpression targetDefinedNameExpression) {
			DefinedName definedName = targetWorksheet.CreateDefinedName(newName, targetDefinedNameExpression);
			definedName.Comment = sourceDefinedName.Comment;
			definedName.IsHidden = sourceDefinedName.IsHidden;
			return definedName;
		}
		protected virtual DefinedName AddGlobalDefinedName(Worksheet targetWorksheet, DefinedName sourceDefinedName, string newName, ParsedExpression targetDefinedNameExpression) {
			DefinedName definedName = targetWorksheet.Workbook.CreateDefinedName(newName, targetDefinedNameExpression);
			definedName.Comment = sourceDefinedName.Comment;
			definedName.IsHidden = sourceDefinedName.IsHidden;
			return definedName;
		}
		/// <summary>
		/// Makes the given sheet current for the lookup, so the name is resolved as seen from that
		/// sheet. The finally block restores the previous current worksheet.
		/// </summary>
		protected DefinedNameBase GetDefinedName(string definedName, Worksheet sheet) {
			try {
				sheet.DataContext.PushCurrentWorksheet(sheet);
				return sheet.DataContext.GetDefinedName(definedName);
			}
			finally {
				sheet.DataContext.PopCurrentWorksheet();
			}
		}
		/// <summary>
		/// Returns null when the source has no expression. The expression is cloned so the source
		/// name is not changed. The offset is written onto the shared walker before every use, so
		/// each call sets its own offset. A null translation becomes a #REF!-style expression.
		/// Within the same workbook, when not cutting, a second pass renames references from the
		/// source sheet to the target sheet.
		/// </summary>
		public ParsedExpression GetTargetDefinedNameExpression(string name, DefinedNameBase sourceDefinedName, CellPositionOffset offset) {
			ParsedExpression sourceExpression = sourceDefinedName.Expression;
			if(sourceExpression == null)
				return null;
			try {
				this.Args.TargetDataContext.PushDefinedNameProcessing(sourceDefinedName);
				ParsedExpression cloneExpression = sourceExpression.Clone();
				this.formulaModificationPart.WalkerDefinedName.Offset = offset;
				ParsedExpression processed = this.FormulaModificationPart.ModifyFormulaExpressionCore(cloneExpression, this.formulaModificationPart.WalkerDefinedName);
				if(processed == null)
					return CreateParsedThingRefErrExpression();
				if (!this.formulaModificationPart.CutMode && this.Args.IsEqualWorkbook) {
					string sourceWorksheetName = this.Args.SourceWorksheet.Name;
					string targetWorksheetName = this.TargetWorksheet.Name;
					RenameSheetDefinitionFormulaWalker renameWalker = new RenameSheetDefinitionFormulaWalker(sourceWorksheetName, targetWorksheetName, args.TargetDataContext);
					return this.FormulaModificationPart.ModifyFormulaExpressionCore(processed, renameWalker);
				}
				else {
					return processed;
				}
			}
			finally {
				this.Args.TargetDataContext.PopDefinedNameProcessing();
			}
		}
		/// <summary>
		/// An expression with a single reference-error token. It stands in wherever a translation
		/// produced nothing.
		/// </summary>
		ParsedExpression CreateParsedThingRefErrExpression() {
			return new ParsedExpression() { new ParsedThingRefErr() };
		}
		/// <summary>
		/// A name that was not found (null) counts as not workbook-scoped.
		/// </summary>
		static bool IsWorkbookScoped(DefinedNameBase definedName) {
			return definedName != null && definedName.ScopedSheetId < 0;
		}
		/// <summary>
		/// Decides whether a name token that reaches a name through a sheet definition needs a
		/// target sheet definition and an external defined name. Creation starts enabled, and each
		/// later test can turn it off. For example, copying to another workbook a reference to a
		/// sheet-scoped name on a sheet that will become external leaves all three copy flags
		/// false, so a target sheet definition is created.
		/// </summary>
		public void ProcessParsedThingNameXWithExternalSheetDefinition(ParsedThingNameX thing) {	 
			SheetDefinition sheetDefinition = Args.SourceDataContext.GetSheetDefinition(thing.SheetDefinitionIndex);
			string sheetName = sheetDefinition.SheetNameStart;
			bool isExternalReference = sheetDefinition.IsExternalReference;
			// Global when the reference names no sheet or the name it finds is workbook-scoped;
			// a name that is not found counts as sheet-scoped.
			bool isGlobalScopedSheetDefinitionReferePockerWorkbook = !isExternalReference && 
				(String.IsNullOrEmpty(sheetName) || IsWorkbookScoped(Args.SourceDataContext.GetDefinedName(thing.DefinedName, sheetDefinition)));
			bool isSourceWorksheetReferencePockerWorkbook = !isExternalReference && !isGlobalScopedSheetDefinitionReferePockerWorkbook && 
				String.Equals(sheetName, this.Args.SourceWorksheet.Name, StringComparison.OrdinalIgnoreCase);
			// A named, non-external sheet that the copy arguments say will not become an external
			// sheet.
			bool worksheetIsSelectedInInterOp = !isExternalReference && !isGlobalScopedSheetDefinitionReferePockerWorkbook && !Args.IsSheetWillBeExternalSheet(sheetName);
			bool shouldCopySheetDefinition = isSourceWorksheetReferencePockerWorkbook || worksheetIsSelectedInInterOp || isGlobalScopedSheetDefinitionReferePockerWorkbook;
			bool shouldCreateTargetSheetDefinition = true;
			if(isCopyWithinSameWorksheet)
				shouldCreateTargetSheetDefinition = false;
			if(this.Args.IsEqualWorkbook && isExternalReference)
				shouldCreateTargetSheetDefinition = false;
			if(this.Args.IsEqualWorkbook && isGlobalScopedSheetDefinitionReferePockerWorkbook)
				shouldCreateTargetSheetDefinition = false;
			if(this.Args.IsCopyWorksheetOperation && shouldCopySheetDefinition && !isExternalReference)
				shouldCreateTargetSheetDefinition = false;
			if (shouldCreateTargetSheetDefinition) {
				// Always false here, because this branch runs only when
				// shouldCreateTargetSheetDefinition is true.
				bool createExternalSheetDefinition = !shouldCreateTargetSheetDefinition;
				int targetSheetDefinition = externalReferenceHelper.CreateTargetSheetDefinition(sheetDefinition, createExternalSheetDefinition);
				AddExternalDefinedName(thing.DefinedName, sheetDefinition, targetSheetDefinition);
			}
		}
		/// <summary>
		/// The source workbook is the external workbook at the definition's index, or the source
		/// model itself. The sheet is found by the definition's start sheet name. Both contexts are
		/// then pointed at matching sheets and workbooks: the source ones and the target external
		/// ones. The expression is translated between them, and the name is added to the target
		/// external workbook or sheet.
		/// </summary>
		void AddExternalDefinedName(string name, SheetDefinition sourceSheetDefinition, int targetSheetDefinitionIndex) {
			string sheetname = sourceSheetDefinition.SheetNameStart;
			IModelWorkbook workbook = null;
			IWorksheet sheet = null;
			DefinedNameBase definedName = null;
			if (sourceSheetDefinition.IsExternalReference) {
				workbook = WorkbookSource.GetExternalWorkbookByIndex(sourceSheetDefinition.ExternalReferenceIndex);
			}
			else {
				workbook = WorkbookSource;
			}
			sheet = workbook.GetSheetByName(sheetname);
			definedName = GetSourceDefinedName(Args.SourceDataContext, name, workbook, sheet);
			// Read before the pushes; a name that is not found counts as sheet-scoped.
			bool isGlobalScoped = String.IsNullOrEmpty(sourceSheetDefinition.SheetNameStart) || IsWorkbookScoped(definedName);
			try { 
				Args.SourceDataContext.PushCurrentWorksheet(sheet);
				Args.SourceDataContext.PushCurrentWorkbook(workbook);
				SheetDefinition targetSheetDefinition = TargetWorksheet.Workbook.SheetDefinitions[targetSheetDefinitionIndex];
				ExternalWorkbook targetWorkbook = TargetWorksheet.Workbook.GetExternalWorkbookByIndex(targetSheetDefinition.ExternalReferenceIndex);
				// The target external sheet is looked up by the source sheet's name.
				ExternalWorksheet targetExternalSheet = targetWorkbook.Sheets[sourceSheetDefinition.SheetNameStart];
				// Stays an empty expression when the source name is missing or has no expression.
				ParsedExpression definedNameExpression = new ParsedExpression();
				Args.TargetDataContext.PushCurrentWorksheet(targetExternalSheet);
				Args.TargetDataContext.PushCurrentWorkbook(targetWorkbook);
				if (definedName != null && definedName.Expression != null) { 
					ParsedExpression sourceExpression = definedName.Expression.Clone();
					definedNameExpression = new CloneShDefFormulaWalker(Args.SourceDataContext, Args.TargetDataContext).Process(sourceExpression).Expression;
					if(definedNameExpression == null)
						definedNameExpression = CreateParsedThingRefErrExpression();
				}
				if (isGlobalScoped) {
					AddGlobalExternalDefinedName(name, definedNameExpression, targetWorkbook);
					return;
				}
				AddExternalSheetDefinedName(name, definedNameExpression, sheet, targetWorkbook, targetExternalSheet);
			}
			finally {
				// Pops in the reverse order of the four pushes above.
				Args.TargetDataContext.PopCurrentWorkbook();
				Args.TargetDataContext.PopCurrentWorksheet();
				Args.SourceDataContext.PopCurrentWorkbook();
				Args.SourceDataContext.PopCurrentWorksheet();
			}
		}
		/// <summary>
		/// An existing name of the same name on the target external sheet is returned unchanged,
		/// and its expression is not replaced. Only a missing name is created, with the external
		/// sheet's id as its scope.
		/// </summary>
		DefinedNameBase AddExternalSheetDefinedName(string sourceDefinedNameName, ParsedExpression expression, IWorksheet referencedSheet, ExternalWorkbook targetExternalWorkbook, ExternalWorksheet targetExternalSheet) {
			int targetSheetId = targetExternalSheet.SheetId;
			DefinedNameBase existing = null;
			if(targetExternalSheet.DefinedNames.TryGetItemByName(sourceDefinedNameName, out existing)) {
				CheckExpressionEquals(expression, existing);
				return existing;
			}
			existing = new ExternalDefinedName(sourceDefinedNameName, targetExternalWorkbook, expression, targetSheetId);
			targetExternalSheet.DefinedNames.Add(existing);
			return existing;
		}
		DefinedNameBase AddGlobalExternalDefinedName(string sourceDefinedNameName, ParsedExpression expression, ExternalWorkbook targetExternalWorkbook) {
			DefinedNameBase existing = null;
			if(targetExternalWorkbook.DefinedNames.TryGetItemByName(sourceDefinedNameName, out existing)) {
				CheckExpressionEquals(expression, existing);
				return existing;
			}
			// A sheet id of -1 marks the new external name as workbook-scoped.
			existing = new ExternalDefinedName(sourceDefinedNameName, targetExternalWorkbook, expression, -1);
			targetExternalWorkbook.DefinedNames.Add(existing);
			return existing;
		}
		/// <summary>
		/// Points the source context at the given sheet and workbook only for this lookup, and pops
		/// both in the finally block.
		/// </summary>
		DefinedNameBase GetSourceDefinedName(WorkbookDataContext sourceContext, string definedNameName, IModelWorkbook workbook, IWorksheet sheet) {
			try {
				sourceContext.PushCurrentWorksheet(sheet);
				sourceContext.PushCurrentWorkbook(workbook);
				return sourceContext.GetDefinedName(definedNameName);
			}
			finally {
				sourceContext.PopCurrentWorksheet();
				sourceContext.PopCurrentWorkbook();
			}
		}
		/// <summary>
		/// Returns null when the source name does not exist. Otherwise it translates the source
		/// expression with the source definition pushed on the source worksheet's context.
		/// </summary>
		protected ParsedExpression GetSourceDefinedNameExpression(CellPositionOffset offset, DefinedName sourceDefinedName, bool sourceDefinedNameExists) {
			WorkbookDataContext context = Args.SourceWorksheet.DataContext;
			context.PushDefinedNameProcessing(sourceDefinedName);
			ParsedExpression value = sourceDefinedNameExists ? GetTargetDefinedNameExpression(sourceDefinedName.Name, sourceDefinedName, offset) : null;
			context.PopDefinedNameProcessing();
			return value;
		}
		/// <summary>
		/// Replaces the table-name set held in the shared state, which TargetTableNames then
		/// returns.
		/// </summary>
		public void SetTargetTableNames(HashSet<string> existingTableNames) {
			this.state.SetTargetTableNames(existingTableNames);
		}
	}
}
