using System;

namespace DevExpress.SyvoRia.Model.CopyOperation {
	public class RenameTableNameInReferenceVisitor : WorkbookFormulaWalker {
		readonly ICopiedTableNameProvider tableNameTranslation;
		public RenameTableNameInReferenceVisitor(WorkbookDataContext dataContext, ICopiedTableNameProvider tableNameTranslation) : base(dataContext) {
			DevExpress.Utils.Guard.ArgumentNotNull(tableNameTranslation, "tableNameTranslation");
			this.tableNameTranslation = tableNameTranslation;
		}
		#region WorkbookFormulaWalker overrides
		public override void Visit(ParsedThingTable thing) {
			string newName;
			string oldName = thing.TableName;
			if (tableNameTranslation.TryGetNewTableName(thing.TableName, out newName)) {
				thing.TableName = newName;
				// FormulaChanged is only ever set to true here, so a later table whose name maps to
				// itself in any case leaves it as it was.
				if (!String.Equals(oldName, newName, StringComparison.OrdinalIgnoreCase))
					FormulaChanged = true;
			}
			base.Visit(thing);
		}
		#endregion
	}
}
