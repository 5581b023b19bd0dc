/*
 * Pairs the drop-down button row with its own view info type, which inherits every behavior of the
 * button view info unchanged.
 */
namespace DevExpress.XtraVerticalGrid.Rows {
	using DevExpress.XtraVerticalGrid.ViewInfo;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.Utils;
	using DevExpress.XtraVerticalGrid.Painters;
	using DevExpress.Utils.Drawing;
	using DevExpress.Utils.Design;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.ViewInfo;
	using System.Windows.Forms;
	using System.ComponentModel.Design.Serialization;
	public class PGridDropDownButtonEditorRow : PGridButtonEditorRow {
		public PGridDropDownButtonEditorRow() : base() { }
		public PGridDropDownButtonEditorRow(RepositoryItem repository) : base(repository) { }
		/// <summary>
		/// Overrides the button row's factory, so the grid builds drop-down view info for this row
		/// instead of the plain button one.
		/// </summary>
		protected internal override BaseRowViewInfo CreateViewInfo() {
			return new PGridDropDownEditorRowViewInfo(this);
		}
	}
	public class PGridDropDownEditorRowViewInfo : PGridButtonEditorRowViewInfo {
		public PGridDropDownEditorRowViewInfo(BaseRow row) : base(row) {}
	}
}
