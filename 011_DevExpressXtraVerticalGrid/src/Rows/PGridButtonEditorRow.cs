/*
 * Ties a property-grid row to a button-editor view info, which adds nothing to the text-editor
 * view info it extends; rows derived from it can swap in their own view info.
 */
namespace DevExpress.XtraVerticalGrid.Rows {
	using DevExpress.XtraVerticalGrid.ViewInfo;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.Utils;
	using DevExpress.XtraVerticalGrid.Painters;
	using DevExpress.Utils.Drawing;
	using DevExpress.Utils.Design;
	using DevExpress.XtraEditors.ViewInfo;
	using System.Windows.Forms;
	public class PGridButtonEditorRow : PGridCustomEditorRow {
		public PGridButtonEditorRow() : base() { }
		public PGridButtonEditorRow(RepositoryItem repository) : base(repository) { }
		/// <summary>
		/// The grid calls this to get view info for the row; derived rows without their own
		/// override, such as the enum and image rows, also get this button view info.
		/// </summary>
		protected internal override BaseRowViewInfo CreateViewInfo() {
			return new PGridButtonEditorRowViewInfo(this);
		}
	}
	public class PGridButtonEditorRowViewInfo : PGridTextEditorRowViewInfo {
		public PGridButtonEditorRowViewInfo(BaseRow row) : base(row) { }
	}
}
