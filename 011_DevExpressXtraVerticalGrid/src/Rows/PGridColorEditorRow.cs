/*
 * Gives color rows a view info whose editor falls back to a color-pick edit when the row has no
 * repository item assigned.
 */
namespace DevExpress.XtraVerticalGrid.Rows {
	using DevExpress.Utils;
	using DevExpress.Utils.Design;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraEditors.ViewInfo;
	using DevExpress.XtraVerticalGrid.Rows;
	using DevExpress.XtraVerticalGrid.ViewInfo;
	public class PGridColorEditorRow : PGridButtonEditorRow {
		public PGridColorEditorRow() : base() { }
		public PGridColorEditorRow(RepositoryItem repository) : base(repository) { }
		protected internal override BaseRowViewInfo CreateViewInfo() {
			return new PGridColorEditorViewInfo(this);
		}
	}
	public class PGridColorEditorViewInfo : PGridButtonEditorRowViewInfo {
		public PGridColorEditorViewInfo(BaseRow row) : base(row) {}
		protected override RepositoryItem GetRepositoryItemCore() {
			// An assigned Row.Repository always wins; when it is null, a new
			// RepositoryItemColorPickEdit is built on each call rather than reused.
			return Row.Repository ?? new RepositoryItemColorPickEdit();
		}
	}
}
