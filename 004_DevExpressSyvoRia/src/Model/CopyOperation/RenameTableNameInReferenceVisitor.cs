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
				// FormulaChanged is set from this table alone, so a later table whose name maps to
				// itself in any case resets it to false.
				FormulaChanged = !String.Equals(oldName, newName, StringComparison.OrdinalIgnoreCase);
			}
			base.Visit(thing);
		}
		#endregion
	}
}
