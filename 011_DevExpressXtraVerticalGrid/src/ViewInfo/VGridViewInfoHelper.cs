/*
 * Decides whether a cell or a row header is read-only. The base helper trusts only the row
 * properties and treats missing input as read-only. The property-grid helper checks, in order, an
 * explicit ReadOnly value, then a repository item that is not the grid's default, and last
 * RenderReadOnly.
 */
namespace DevExpress.XtraVerticalGrid.ViewInfo {
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraVerticalGrid.ViewInfo;
	using DevExpress.XtraVerticalGrid.Rows;
	using DevExpress.XtraReports.Parameters;
	using DevExpress.Data;
	public class VGridViewInfoHelper {
		public virtual bool DrawReadOnly(RowValueInfo cell) {
			if(cell == null || cell.Properties == null) return true;
			return cell.Properties.GetReadOnly();
		}
		public virtual bool IsReadOnly(RowValueInfo cell, VGridControlBase grid) {
			if(grid == null || cell == null || cell.Properties == null) return true;
			return cell.Properties.GetReadOnly();
		}
		public virtual bool DrawHeaderReadOnly(RowProperties properties, int recordIndex, VGridControlBase grid) {
			if(grid == null || properties == null) return true;
			return properties.GetReadOnly();
		}
	}
	public class PGridViewInfoHelper : VGridViewInfoHelper {
		PropertyGridControl grid;
		public PGridViewInfoHelper(PropertyGridControl grid) {
			this.grid = grid;
		}
		public PropertyGridControl Grid { get { return grid; } }
		public override bool DrawReadOnly(RowValueInfo valueInfo) {
			if(valueInfo.Properties == null) return true;
			// An explicit value wins: ReadOnly set to false returns false even if the item's own
			// ReadOnly is true.
			if(valueInfo.Properties.ReadOnly != null) return valueInfo.Properties.ReadOnly.Value;
			// The grid's default item is skipped, so only a non-default item's ReadOnly is used
			// before falling back to RenderReadOnly.
			if(valueInfo.Item != null)
				if(!Grid.IsDefault(valueInfo.Item))	return valueInfo.Item.ReadOnly;
			return valueInfo.Properties == null ? true : valueInfo.Properties.RenderReadOnly;
		}
		public override bool IsReadOnly(RowValueInfo cell, VGridControlBase grid) {
			if(grid == null || cell == null || cell.Properties == null) return true;
			if(cell.Properties.ReadOnly != null) return cell.Properties.ReadOnly.Value;
			// Follows the same order as DrawReadOnly, falling back to
			// RenderReadOnly.
			if(cell.Item != null && !Grid.IsDefault(cell.Item)) return cell.Item.ReadOnly;
			return cell.Properties.RenderReadOnly;
		}
		public override bool DrawHeaderReadOnly(RowProperties properties, int recordIndex, VGridControlBase grid) {
			if(grid == null || properties == null) return true;
			if(properties.ReadOnly != null) return properties.ReadOnly.Value;
			// A header has no cell, so the grid is asked for the item at this record index; the
			// item is checked against this helper's own Grid, not the grid argument.
			RepositoryItem item = grid.GetRowEdit(properties, recordIndex);
			if(!Grid.IsDefault(item)) return item.ReadOnly;
			return properties.RenderReadOnly;
		}
	}
}
