using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The handlers InvoiceR2Form's designer wires that none of its pieces holds, written as the restaurant
    /// invoice (InvoiceRForm) holds them over the same item rows.
    /// </summary>
    public partial class InvoiceR2Form
    {
	/// <summary>
	/// Opens the selected customer's history. Nothing opens when no customer is chosen.
	/// </summary>
	private void barButtonItem_Sabegheh_ItemClick(object sender, ItemClickEventArgs e)
	{
		if (((DevExpress.XtraEditors.BaseEdit)(object)lookUpEdit_Customer).EditValue != null)
		{
			int customerId = Convert.ToInt32(((DevExpress.XtraEditors.BaseEdit)(object)lookUpEdit_Customer).EditValue);
			CustomerSabeghehForm customerSabeghehForm = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(customerId));
			((System.Windows.Forms.Form)(object)customerSabeghehForm).ShowDialog();
		}
	}

        private void barButtonItem_DelRowComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int _focussRowHandle = gridView1.FocusedRowHandle;
            // Clears only the description of a real data row; the rest of the row is untouched.
            if (_focussRowHandle != Int32.MinValue && _focussRowHandle != -2147483646 && gridView1.IsDataRow(_focussRowHandle))
            {
                gridView1.SetRowCellValue(_focussRowHandle, "Description", "");
            }
        }

        private void textEdit_InvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits and Backspace (char 8) in the invoice number.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu opens only over a data row. The row under the cursor is focused first so
            // that the menu commands act on the row that was right-clicked.
            if(e.HitInfo.InRow){
                GridView gridView = sender as GridView;
                if(gridView != null){
                    gridView.FocusedRowHandle = e.HitInfo.RowHandle;
                    // The hit point is relative to the grid control, so it is converted to screen
                    // coordinates for the popup.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        private void barButtonItem_EstelamPriceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            // Only a real data row has a product; the filter row and an empty focus are skipped.
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(rowHandle))
            {
                InvoiceRItemGrid_DapperDATA DataRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;
                string productName = m_ProductDA.GetProductNameById(DataRow.ProductId);
                // Sales price history covers invoice types F and R; the purchase lookups below use
                // K.
                string criteria = " Where (dbo.InvoiceItem.ProductId = " + DataRow.ProductId + ")" +
                                  " AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                PreviewReportResult.LastProductPrice_PreviewResultForm MyFormResult = new PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", productName, criteria);
                MyFormResult.ShowDialog();
            }
        }

        private void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(rowHandle))
            {
                InvoiceRItemGrid_DapperDATA DataRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;
                string productName = m_ProductDA.GetProductNameById(DataRow.ProductId);
                string criteria = " Where (dbo.InvoiceItem.ProductId = " + DataRow.ProductId + ")" +
                                  " AND (dbo.Invoice.InvoiceType = 'K')";
                PreviewReportResult.LastProductPrice_PreviewResultForm MyFormResult = new PreviewReportResult.LastProductPrice_PreviewResultForm("خرید", productName, criteria);
                MyFormResult.ShowDialog();
            }
        }

        private void barButtonItem_EstelamPriceFCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The per-customer lookups need a chosen customer and do nothing without one.
            if (lookUpEdit_Customer.EditValue == null)
                return;
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(rowHandle))
            {
                InvoiceRItemGrid_DapperDATA DataRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;
                string productName = m_ProductDA.GetProductNameById(DataRow.ProductId);
                string criteria = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ")" +
                                  " AND (dbo.InvoiceItem.ProductId = " + DataRow.ProductId + ")" +
                                  " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                PreviewReportResult.LastProductPrice_PreviewResultForm MyFormResult = new PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", productName, criteria);
                MyFormResult.ShowDialog();
            }
        }

        private void barButtonItem_EstelamPriceKCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
                return;
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(rowHandle))
            {
                InvoiceRItemGrid_DapperDATA DataRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;
                string productName = m_ProductDA.GetProductNameById(DataRow.ProductId);
                string criteria = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ")" +
                                  " AND (dbo.InvoiceItem.ProductId = " + DataRow.ProductId + ")" +
                                  " AND (dbo.Invoice.InvoiceType = 'K')";
                PreviewReportResult.LastProductPrice_PreviewResultForm MyFormResult = new PreviewReportResult.LastProductPrice_PreviewResultForm("خرید", productName, criteria);
                MyFormResult.ShowDialog();
            }
        }

        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeSpecification();
        }

        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only users with the other-warehouse right, or supervisors, may continue; anyone else
            // returns silently.
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {               
                return;
            }
            int _focussRowHandle = gridView1.FocusedRowHandle;
            if (_focussRowHandle != Int32.MinValue && _focussRowHandle != -2147483646 && gridView1.IsDataRow(_focussRowHandle))
            {
                InvoiceRItemGrid_DapperDATA invoiceItem = gridView1.GetRow(_focussRowHandle) as InvoiceRItemGrid_DapperDATA;

                Product_AnbarDATA product_anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(invoiceItem.AnbarId, invoiceItem.ProductId);
                if (product_anbar != null)
                {

                    // This Model value marks a service item. Services are not defined per
                    // warehouse, so only real goods open the form.
                    if (product_anbar.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm nProductInOtherAnbarForm = new ProductInOtherAnbarForm(product_anbar);

                        nProductInOtherAnbarForm.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                    }

                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

	private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
	{
		myCalc();
	}

	/// <summary>
	/// Opens the stock card for the focused line's store and product. Only users with
	/// ShowProductKardex or supervisors can open it.
	/// </summary>
	private void barButtonItem_Kardex_ItemClick(object sender, ItemClickEventArgs e)
	{
		if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
		{
			return;
		}
		int focusedRowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).FocusedRowHandle;
		// Special row handles and non-data rows, such as group rows, have no line values, so they
		// are skipped.
		if (focusedRowHandle == int.MinValue || focusedRowHandle == -2147483646 || !((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).IsDataRow(focusedRowHandle))
		{
			return;
		}
		object rowCellValue = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).GetRowCellValue(focusedRowHandle, ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).Columns["AnbarId"]);
		object rowCellValue2 = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).GetRowCellValue(focusedRowHandle, ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).Columns["ProductId"]);
		// A line without both a store and a product has no stock card. Checking for an empty
		// string catches null cells too.
		if (Convert.ToString(rowCellValue) == "" || Convert.ToString(rowCellValue2) == "")
		{
			return;
		}
		int anbarId = Convert.ToInt32(rowCellValue);
		int productId = Convert.ToInt32(rowCellValue2);
		Product_AnbarDATA byAnbarIdProductIdByDapper = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
		// A missing store/product record means it was deleted after the line was loaded, so the
		// user is told instead of opening an empty report.
		if (byAnbarIdProductIdByDapper == null)
		{
			XtraMessageBox.Show((System.Windows.Forms.IWin32Window)(object)this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
		}
		else
		{
			// this form has no main-window mode: the card opens as a dialog
			ProductKardex_PreviewReport productKardex_PreviewReport2 = new ProductKardex_PreviewReport(byAnbarIdProductIdByDapper, false);
			((System.Windows.Forms.Form)(object)productKardex_PreviewReport2).ShowDialog();
		}
	}

        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView gridView = gridView1;
            gridView.GridControl.Focus();
            // Saying Yes only clears sorting and reports it. The row is not moved until the
            // command is run again.
            if(gridView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes){
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if(gridView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes){
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else{
                // This is reached when the user answered No to clearing sorting or grouping.
                // Moving rows is refused, because positions in a sorted or grouped view do not
                // match list order.
                if(gridView.SortedColumns.Count > 0 || gridView.GroupedColumns.Count > 0){
                    return;
                }
                // Filters are dropped so the focused handle refers to the full, unfiltered list
                // being rebuilt.
                gridView.ClearColumnsFilter();
                gridView.ApplyFindFilter(string.Empty);
                gridView.FindFilterText = string.Empty;
                int dataSourceRowIndex = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
                // Index 0 is already the top row and a negative index means no data row, so both
                // leave the list unchanged.
                if(dataSourceRowIndex <= 0){
                    return;
                }
                List<InvoiceRItemGrid_DapperDATA> list = (gridView.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
                // The handle and list position agree here only because sorting, grouping, column
                // filters and the find filter are all cleared first.
                InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA = gridView.GetRow(dataSourceRowIndex) as InvoiceRItemGrid_DapperDATA;
                // The item is removed before it is inserted at 0, so the list never holds it twice
                // and the row count stays the same.
                list.RemoveAt(dataSourceRowIndex);
                list.Insert(0, invoiceRItemGrid_DapperDATA);
                // The invoice data and the grid get the same reordered list, so what is saved
                // matches what is shown.
                my_InvoiceDATA.TheInvoiceRItemGridByDapper = list;
                gridView.GridControl.DataSource = list;
                gridView.GridControl.ForceInitialize();
                // The moved row is now first, so focus and selection go to handle 0.
                gridView.FocusedRowHandle = 0;
                gridView.SelectRow(gridView.FocusedRowHandle);
            }
        }

        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView gridView = gridView1;
            gridView.GridControl.Focus();
            if(gridView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes){
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if(gridView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes){
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else{
                if(gridView.SortedColumns.Count > 0 || gridView.GroupedColumns.Count > 0){
                    return;
                }
                gridView.ClearColumnsFilter();
                gridView.ApplyFindFilter(string.Empty);
                gridView.FindFilterText = string.Empty;
                int dataSourceRowIndex = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
                // Nothing happens when the focused row is already last or no data row is focused.
                if(dataSourceRowIndex < 0 || dataSourceRowIndex + 1 >= gridView.DataRowCount){
                    return;
                }
                List<InvoiceRItemGrid_DapperDATA> list = (gridView.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
                // This reads the row by row handle. It gets the right item only because sorting,
                // grouping and filters are all cleared above, so handles match list positions.
                InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA = gridView.GetRow(dataSourceRowIndex) as InvoiceRItemGrid_DapperDATA;
                // The copy goes in at the end before the original is removed. Because the insert
                // lands after dataSourceRowIndex, that index still points at the original, so
                // RemoveAt takes out the old position. For example, with 5 rows and index 1, the
                // row is added at 5 and then position 1 is removed, leaving it at 4.
                list.Insert(gridView.DataRowCount, invoiceRItemGrid_DapperDATA);
                list.RemoveAt(dataSourceRowIndex);
                my_InvoiceDATA.TheInvoiceRItemGridByDapper = list;
                gridView.GridControl.DataSource = list;
                gridView.GridControl.ForceInitialize();
                // The moved row is now last, so focus goes to the final handle.
                gridView.FocusedRowHandle = gridView.DataRowCount - 1;
                gridView.SelectRow(gridView.FocusedRowHandle);
            }
        }

	/// <summary>
	/// Moves the focused invoice line to a 1-based row number the user types. Like the up and down
	/// moves, it rebuilds the line list, stores it on the invoice and rebinds the grid, so the new
	/// order is the one the invoice holds.
	/// </summary>
	private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
	{
		DevExpress.XtraGrid.Views.Grid.GridView gridView = gridView1;

		((System.Windows.Forms.Control)(object)((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).GridControl).Focus();

		// If the user agrees to clear the sort, the method returns without moving anything. The
		// user has to press the button again on the unsorted grid.
		if (((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).SortedColumns.Count > 0 && XtraMessageBox.Show((System.Windows.Forms.IWin32Window)(object)this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
		{
			((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).ClearSorting();
			XtraMessageBox.Show((System.Windows.Forms.IWin32Window)(object)this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
			return;
		}
		if (((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).GroupedColumns.Count > 0 && XtraMessageBox.Show((System.Windows.Forms.IWin32Window)(object)this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
		{
			gridView.ClearGrouping();
			XtraMessageBox.Show((System.Windows.Forms.IWin32Window)(object)this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
			return;
		}
		// Reached when the user declined to clear the sort. A move is never done on a sorted view,
		// because list positions would not match what is shown on screen.
		if (((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).SortedColumns.Count > 0)
		{
			return;
		}
		// Reached when the user declined to clear grouping. Grouped views are refused for the same
		// reason as sorted ones.
		if (((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).GroupedColumns.Count > 0)
		{
			return;
		}
		((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).ClearColumnsFilter();
		((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).ApplyFindFilter(string.Empty);
		((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FindFilterText = string.Empty;
		// Filters and find text are cleared first, so every list item is visible. The typed row
		// number and DataRowCount then both refer to the whole list.
		int dataSourceRowIndex = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).GetDataSourceRowIndex(((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FocusedRowHandle);

		if (dataSourceRowIndex >= 0)
		{
			GetDecimalValueForm getDecimalValueForm = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
			// Accepted targets run from 1 to DataRowCount and must differ from the current 1-based
			// position. A cancel, zero, a number past the end, or the same row does nothing.
			if (((System.Windows.Forms.Form)getDecimalValueForm).ShowDialog() == System.Windows.Forms.DialogResult.OK && (int)getDecimalValueForm.myValue != 0 && (int)getDecimalValueForm.myValue <= ((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).DataRowCount && dataSourceRowIndex != (int)getDecimalValueForm.myValue - 1)
			{
				List<InvoiceRItemGrid_DapperDATA> list = (gridView.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
				InvoiceRItemGrid_DapperDATA item = gridView.GetRow(dataSourceRowIndex) as InvoiceRItemGrid_DapperDATA;
				// Moving down: insert at the target number and then remove the original, which has
				// not shifted. Example: index 1 to row 4 inserts at 4 and removes index 1, leaving
				// the item at index 3.
				if (dataSourceRowIndex < (int)getDecimalValueForm.myValue - 1)
				{
					list.Insert((int)getDecimalValueForm.myValue, item);
					list.RemoveAt(dataSourceRowIndex);
				}
				else
				{
					// Moving up: the insert shifts the original one place down, so it is removed
					// at index + 1. Example: index 4 to row 2 inserts at 1 and removes index 5.
					list.Insert((int)getDecimalValueForm.myValue - 1, item);
					list.RemoveAt(dataSourceRowIndex + 1);
				}

				// The invoice object and the grid must point at the same new list, or the saved
				// order and the shown order drift apart.
				my_InvoiceDATA.TheInvoiceRItemGridByDapper = list;
				((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).GridControl.DataSource = list;
				((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).GridControl.ForceInitialize();
				((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FocusedRowHandle = (int)getDecimalValueForm.myValue - 1;
				((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).SelectRow(((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FocusedRowHandle);
			}
		}
	}

        private void barButtonItem_SelectFromListMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the product picker seeded with the current lines; on OK the grid is rebound to the
            // list it returns. Rows must stand in the list's order, so sorting and grouping are cleared first.
            GridView view = gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.SortedColumns.Count > 0 || view.GroupedColumns.Count > 0)
                return;
            view.RefreshData();
            my_InvoiceDATA.TheInvoiceRItemGridByDapper = (view.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
            SelectProductFromListForm g = new SelectProductFromListForm(my_InvoiceDATA.TheInvoiceRItemGridByDapper);
            if (g.ShowDialog() == DialogResult.OK)
            {
                my_InvoiceDATA.TheInvoiceRItemGridByDapper = g.invoiceRItemGridList;
                gridControl1.DataSource = g.invoiceRItemGridList.ToArray();
                gridControl1.ForceInitialize();
            }
        }

        // The grid takes no drops (its AllowDrop stays off), so these are never raised with data to take.
        private void gridControl1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }

        private void gridControl1_DragDrop(object sender, DragEventArgs e)
        {
        }
    }
}
