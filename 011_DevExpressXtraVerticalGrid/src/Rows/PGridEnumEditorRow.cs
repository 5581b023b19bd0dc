/*
 * Declares an enum-valued row that only passes its repository item on to the button row and reuses
 * that row's view info unchanged.
 */
namespace DevExpress.XtraVerticalGrid.Rows {
	using DevExpress.XtraVerticalGrid.ViewInfo;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.Utils;
	using DevExpress.XtraVerticalGrid.Painters;
	using DevExpress.Utils.Drawing;
	using DevExpress.Utils.Design;

	public class PGridEnumEditorRow : PGridButtonEditorRow {
		public PGridEnumEditorRow() : base() { }
		public PGridEnumEditorRow(RepositoryItem repository) : base(repository) { }
	}
}
