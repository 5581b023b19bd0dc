/*
 * Defines a row that reads its editing value from a container repository item held by its own view
 * info, and that creates container-specific view info and header info for itself.
 */
namespace DevExpress.XtraVerticalGrid.Rows {
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.Utils.Design;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraEditors.ViewInfo;
	using DevExpress.XtraVerticalGrid.Rows;
	using DevExpress.XtraVerticalGrid.ViewInfo;

	public class PGridContainerEditorRow : PGridCustomEditorRow {
		public PGridContainerEditorRow() : this(null) { }
		public PGridContainerEditorRow(RepositoryItem repository) : base(repository) { }
		protected override PGridCustomEditorRowViewInfo CreateViewInfoCore() {
			return new PGridContainerEditorRowViewInfo(this);
		}
		protected override BaseRowHeaderInfo CreateHeaderInfoCore() {
			return new PGridContainerEditorRowHeaderInfo(this);
		}
		/// <summary>
		/// Looks up this row's view info in the grid; if it is missing or is not container view
		/// info the value is null, otherwise its RepositoryItem is cast to RepositoryItemContainer
		/// and its EditValue is returned.
		/// </summary>
		protected override void GetEditingValue(out object editingValue) {
			PGridContainerEditorRowViewInfo viewInfo = Grid.ViewInfo[this] as PGridContainerEditorRowViewInfo;
			editingValue = viewInfo != null ? ((DevExpress.XtraVerticalGrid.Native.RepositoryItemContainer)viewInfo.RepositoryItem).EditValue : null;
		}
		/// <summary>
		/// Virtual so a derived row can supply a value per stored element; this base gives null.
		/// </summary>
		public virtual object GetEditValue(RepositoryItemStoreElement element) {
			return null;
		}
	}
}
