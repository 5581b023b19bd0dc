/*
 * Declares an image row that adds no behavior of its own: it forwards an optional repository item
 * to the button row and inherits the button view info.
 */
namespace DevExpress.XtraVerticalGrid.Rows {
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.Utils.Design;
	using DevExpress.Utils.Drawing;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraEditors.ViewInfo;
	using DevExpress.XtraVerticalGrid.Rows;
	using DevExpress.XtraVerticalGrid.ViewInfo;

	public class PGridImageEditorRow : PGridButtonEditorRow {
		public PGridImageEditorRow() : base() { }
		public PGridImageEditorRow(RepositoryItem repository) : base(repository) { }
	}
}
