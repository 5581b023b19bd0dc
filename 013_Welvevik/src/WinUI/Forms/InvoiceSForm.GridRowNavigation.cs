/*
 * Handles the invoice item grid: focusing a row, validating a row, the right-click menu, and four
 * commands that reorder rows. When a row gets focus, the form shows the product picture and
 * auto-saves the invoice. It first inserts an auto-save header if none has items yet, then updates
 * its items. If the scale kit is enabled, it also fills the scale panel with a tax-inclusive
 * total. Each reorder command clears sorting, grouping, column filters and the find filter first.
 * It then rebuilds the bound list and stores it in my_SpeedInvoiceDATA, so the grid and the
 * invoice data keep the same order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.UsControl;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using System.Linq;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceSForm : MySimpleBasedSizableForm
	{
		/// <summary>
		/// Runs when focus moves to another row, including focus set by the popup menu or the
		/// reorder commands. The event's handle is passed straight to GetRow.
		/// </summary>
		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if (!(sender is GridView))
				return;

			int selectedIndex = e.FocusedRowHandle;

			var TheGetRow = gridView1.GetRow(selectedIndex);

			InvoiceSItemGrid_DapperDATA tInvoiceSItemGridByDapper = TheGetRow as InvoiceSItemGrid_DapperDATA;

			// A focus change that lands on no item row (for example the new-item row) only clears
			// the scale panel when one exists. This path skips the auto-save.
			if (tInvoiceSItemGridByDapper == null && PosScaleDibalFloatPanel_USControl != null)
			{
				PosScaleDibalFloatPanel_UserControl.myProduct = null;
				PosScaleDibalFloatPanel_USControl.textEdit_ProductName.EditValue = "";
				PosScaleDibalFloatPanel_USControl.textEdit_SalePrice.EditValue = 0;
				PosScaleDibalFloatPanel_USControl.textEdit_DiscountValue.EditValue = 0;
				PosScaleDibalFloatPanel_USControl.textEdit_TotalPrice.EditValue = 0;
				return;
			}

			// With no panel, a row-less focus change still pushes item changes, but only once an
			// auto-save record holds items.
			if (tInvoiceSItemGridByDapper == null)
			{
				if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
				{
					Update_InvoiceItemAutoSave();
				}
				return;
			}

			if (ShowImageOfProductInInvoice == true)
			{
				// The picture is read from storage on each focus change while
				// ShowImageOfProductInInvoice is set.
				byte[] Pic_Bytes = m_ProductDA.GetProductPictureById(tInvoiceSItemGridByDapper.ProductId);

				if (Pic_Bytes != null)
				{
					// The stream is left open because a GDI+ image made by Image.FromStream needs
					// its stream for the image's lifetime.
					System.IO.MemoryStream ms = new System.IO.MemoryStream(Pic_Bytes);

					// The previous image is disposed only after the new one is assigned, so the
					// control never points at a disposed image.
					System.Drawing.Image oldImage = pictureEdit_ProductPicture.Image;
					pictureEdit_ProductPicture.Image = System.Drawing.Image.FromStream(ms);
					if (oldImage != null)
						oldImage.Dispose();
					pictureEdit_ProductPicture.Properties.Caption.Text = "";
				}
				else
				{
					// With no stored picture the editor is emptied and its caption is shown as a
					// placeholder.
					pictureEdit_ProductPicture.EditValue = null;
					pictureEdit_ProductPicture.Properties.Caption.Text = "عکس کالا";
				}
			}

			//-------Auto Save Start-------

			if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count == 0)
			{
				// An empty auto-save item list means no header exists yet. The header is built
				// from the current customer, user, date and description. The Shamsi date text is
				// converted to a Miladi date.
				my_InvoiceAutoSaveDapperDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
				my_InvoiceAutoSaveDapperDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
				my_InvoiceAutoSaveDapperDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
				my_InvoiceAutoSaveDapperDATA.TimeUser = m_CommonDA.CurrentTimeLong();
				my_InvoiceAutoSaveDapperDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue);

				my_InvoiceAutoSaveDapperDATA.InvoiceType = myInvoiceType;
				// The invoice number is the one MaxInvoiceNumber returns for this invoice type.
				my_InvoiceAutoSaveDapperDATA.InvoiceNumber = m_InvoiceAutoSaveDA.MaxInvoiceNumber(my_InvoiceAutoSaveDapperDATA.InvoiceType);

				// The new record id is stored in InvoiceAutoSaveId before
				// Update_InvoiceItemAutoSave runs below.
				InvoiceAutoSaveId = m_InvoiceAutoSaveDA.InsertByDapper(my_InvoiceAutoSaveDapperDATA);

				Update_InvoiceItemAutoSave();
			}
			else
			{
				Update_InvoiceItemAutoSave();
			}
			//-------Auto Save End-------

			if (PosScaleDibalFloatPanel_USControl == null)
				return;

			// IndexOf must return more than zero, so a kit string that starts with "PosScaleDibal"
			// does not enable this block. The home form's ready flag must also be set.
			if (SplashForm._Kit.IndexOf("PosScaleDibal") > 0 &&
				HomePageForm.RedayPosScaleDibal == true)
			{
				ProductData myProductData = m_ProductDA.GetByIdByDapper(tInvoiceSItemGridByDapper.ProductId);

				// A product id with no product clears the panel's product but leaves its text
				// boxes as they were.
				if (myProductData == null)
				{
					PosScaleDibalFloatPanel_UserControl.myProduct = null;
					return;
				}

				PosScaleDibalFloatPanel_USControl.textEdit_ProductName.EditValue = tInvoiceSItemGridByDapper.ProductName;
				PosScaleDibalFloatPanel_USControl.textEdit_SalePrice.EditValue = tInvoiceSItemGridByDapper.Price;
				PosScaleDibalFloatPanel_USControl.textEdit_DiscountValue.EditValue = tInvoiceSItemGridByDapper.DiscountValue;


				decimal few;
				// The weight is read from the gauge's display text. If parsing fails, few stays 0
				// and the pre-tax total becomes 0.
				decimal.TryParse(PosScaleDibalFloatPanel_USControl.digitalGauge_ScaleValue.Text, out few);

				// Example: weight 1.5, FewInUOM 1, price 40000 gives 60000. A discount of 5000
				// then gives ntotalPrice 55000.
				decimal stotalPrice = few * tInvoiceSItemGridByDapper.FewInUOM * tInvoiceSItemGridByDapper.Price;

				// Formatting with N0 and parsing back rounds to whole units. It relies on the
				// current culture's group separator parsing back through Convert.ToDecimal.
				stotalPrice = Convert.ToDecimal(String.Format("{0:N0}", stotalPrice));

				decimal ntotalPrice = stotalPrice - tInvoiceSItemGridByDapper.DiscountValue;

				ntotalPrice = Convert.ToDecimal(String.Format("{0:N0}", ntotalPrice));

				decimal maliat = 0;
				decimal avarez = 0;
				if (SetAvarezMaliatInFori == true)
				{
					if (myProductData.Include_MaliatAvarez == true)
					{
						// Tax and levy are percentages of the row's stored TotalBeforMaliatAvarez,
						// not of the scale-based total above. Example: Maliat 9 on 200000 gives
						// 18000. Both stay 0 unless the form flag and the product flag are both
						// set.
						maliat = (myProductData.Maliat * tInvoiceSItemGridByDapper.TotalBeforMaliatAvarez) / 100;
						avarez = (myProductData.Avarez * tInvoiceSItemGridByDapper.TotalBeforMaliatAvarez) / 100;
					}
				}

				maliat = Convert.ToDecimal(String.Format("{0:N0}", maliat));

				avarez = Convert.ToDecimal(String.Format("{0:N0}", avarez));

				decimal totalPrice = ntotalPrice + maliat + avarez;

				totalPrice = Convert.ToDecimal(String.Format("{0:N0}", totalPrice));

				PosScaleDibalFloatPanel_USControl.textEdit_TotalPrice.EditValue = totalPrice;

				// The panel keeps the product, unit factor, tax and levy for its own later use.
				// They are set only after a full calculation.
				PosScaleDibalFloatPanel_UserControl.myProduct = myProductData;
				PosScaleDibalFloatPanel_UserControl.fewInUOM = tInvoiceSItemGridByDapper.FewInUOM;
				PosScaleDibalFloatPanel_UserControl.myMaliat = maliat;
				PosScaleDibalFloatPanel_UserControl.myAvarez = avarez;
			}
		}

		/// <summary>
		/// Rejects a row whose totals, tax, levy or quantity is negative. Setting Valid to false
		/// keeps the user on the row and shows ErrorText.
		/// </summary>
		private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			if (!(sender is GridView))
				return;

			int selectedIndex = e.RowHandle;

			var TheGetRow = gridView1.GetRow(selectedIndex);

			InvoiceSItemGrid_DapperDATA tInvoiceSItemGridByDapper = TheGetRow as InvoiceSItemGrid_DapperDATA;

			if (tInvoiceSItemGridByDapper == null)
				return;
			// Zero is allowed in every field; only values below zero fail.
			if (tInvoiceSItemGridByDapper.TotalBeforMaliatAvarez < 0 ||
				tInvoiceSItemGridByDapper.SubTotalPrice < 0 ||
				tInvoiceSItemGridByDapper.Maliat < 0 ||
				tInvoiceSItemGridByDapper.Avarez < 0 ||
				tInvoiceSItemGridByDapper.TotalPrice < 0 ||
				tInvoiceSItemGridByDapper.Few < 0)
			{
				e.Valid = false;
				e.ErrorText = "مقدار منفی را اصلاح نمایید \n ";
			}
		}


		/// <summary>
		/// Right-clicking a row focuses it first, so the popup menu's reorder commands act on the
		/// clicked row. That focus change also runs the focused-row handler.
		/// </summary>
		private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			if (e.HitInfo.InRow)
			{
				var view = sender as GridView;
				if (view != null)
				{
					view.FocusedRowHandle = e.HitInfo.RowHandle;
					popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
				}
			}
		}

		/// <summary>
		/// Moves the focused item to the top of the list. Like the other reorder commands, it first
		/// needs the grid unsorted and ungrouped.
		/// </summary>
		private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			GridView gridView1 = this.gridView1;

			gridView1.GridControl.Focus();

			// If sorting is on, the user is asked to clear it. Yes clears sorting and returns, so
			// the command must be chosen again. No falls through and is stopped by the check
			// below.
			if (gridView1.SortedColumns.Count > 0)
				if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					gridView1.ClearSorting();
					XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			if (gridView1.GroupedColumns.Count > 0)
				if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					gridView1.ClearGrouping();
					XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			// These second checks stop the command when the user declined clearing sorting or
			// grouping.
			if (gridView1.SortedColumns.Count > 0)
				return;
			if (gridView1.GroupedColumns.Count > 0)
				return;

			// Clearing all filters makes every row visible, so row handles match positions in the
			// bound list. The later GetRow(selectedIndex) depends on this.
			gridView1.ClearColumnsFilter();

			gridView1.ApplyFindFilter(string.Empty);
			gridView1.FindFilterText = string.Empty;

			int selectedIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);

			// Index 0 is already first; a negative index means no data row has focus.
			if (selectedIndex <= 0)
				return;

			// The bound source is copied into a new list. Reordering the copy and rebinding it
			// refreshes the grid.
			List<InvoiceSItemGrid_DapperDATA> xList = (gridView1.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList();

			var TheGetRow = gridView1.GetRow(selectedIndex);

			InvoiceSItemGrid_DapperDATA tInvoiceSItemGridByDapper = TheGetRow as InvoiceSItemGrid_DapperDATA;

			// Remove then insert at 0: [A,B,C] with B focused becomes [B,A,C].
			xList.RemoveAt(selectedIndex);

			xList.Insert(0, tInvoiceSItemGridByDapper);


			my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = xList;

			gridView1.GridControl.DataSource = xList;

			// ForceInitialize builds the new rows before the focus is set on them.
			gridView1.GridControl.ForceInitialize();

			gridView1.FocusedRowHandle = 0;

			gridView1.SelectRow(gridView1.FocusedRowHandle);
		}

		/// <summary>
		/// Moves the focused item to the end of the list.
		/// </summary>
		private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			GridView gridView1 = this.gridView1;

			gridView1.GridControl.Focus();

			if (gridView1.SortedColumns.Count > 0)
				if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					gridView1.ClearSorting();
					XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			if (gridView1.GroupedColumns.Count > 0)
				if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					gridView1.ClearGrouping();
					XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			if (gridView1.SortedColumns.Count > 0)
				return;
			if (gridView1.GroupedColumns.Count > 0)
				return;

			gridView1.ClearColumnsFilter();

			gridView1.ApplyFindFilter(string.Empty);
			gridView1.FindFilterText = string.Empty;

			int selectedIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);

			if (selectedIndex < 0)
				return;

			// Returns when the focused item is already the last row.
			if (selectedIndex + 1 >= gridView1.DataRowCount)
				return;

			List<InvoiceSItemGrid_DapperDATA> xList = (gridView1.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList();

			var TheGetRow = gridView1.GetRow(selectedIndex);

			InvoiceSItemGrid_DapperDATA tInvoiceSItemGridByDapper = TheGetRow as InvoiceSItemGrid_DapperDATA;

			// Appending first keeps selectedIndex valid for the removal. [A,B,C,D] with B focused
			// becomes [A,B,C,D,B], then [A,C,D,B].
			xList.Insert(xList.Count, tInvoiceSItemGridByDapper);

			xList.RemoveAt(selectedIndex);


			my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = xList;

			gridView1.GridControl.DataSource = xList;

			gridView1.GridControl.ForceInitialize();

			gridView1.FocusedRowHandle = gridView1.DataRowCount - 1;

			gridView1.SelectRow(gridView1.FocusedRowHandle);
		}

		/// <summary>
		/// Asks for a 1-based target row and moves the focused item there.
		/// </summary>
		private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			GridView gridView1 = this.gridView1;

			gridView1.GridControl.Focus();

			if (gridView1.SortedColumns.Count > 0)
				if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					gridView1.ClearSorting();
					XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			if (gridView1.GroupedColumns.Count > 0)
				if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					gridView1.ClearGrouping();
					XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			if (gridView1.SortedColumns.Count > 0)
				return;
			if (gridView1.GroupedColumns.Count > 0)
				return;

			gridView1.ClearColumnsFilter();

			gridView1.ApplyFindFilter(string.Empty);
			gridView1.FindFilterText = string.Empty;

			int selectedIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);

			if (selectedIndex < 0)
				return;

			GetDecimalValueForm TheOrderForm = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");

			if (TheOrderForm.ShowDialog() == DialogResult.OK)
			{
				// The entered value is truncated to int. Targets below 1, above the row count, or
				// equal to the current row end the command.
				if ((int)TheOrderForm.myValue <= 0)
					return;

				if ((int)TheOrderForm.myValue > gridView1.DataRowCount)
					return;

				if (selectedIndex == (int)TheOrderForm.myValue - 1)
					return;

				List<InvoiceSItemGrid_DapperDATA> xList = (gridView1.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList();

				var TheGetRow = gridView1.GetRow(selectedIndex);

				InvoiceSItemGrid_DapperDATA tInvoiceSItemGridByDapper = TheGetRow as InvoiceSItemGrid_DapperDATA;

				// Moving down inserts at the 1-based target, one past the goal, because the later
				// removal shifts it back. [A,B,C,D] with A moved to 3 gives [A,B,C,A,D], then
				// [B,C,A,D].
				if (selectedIndex < (int)TheOrderForm.myValue - 1)
				{
					xList.Insert((int)TheOrderForm.myValue, tInvoiceSItemGridByDapper);
					xList.RemoveAt(selectedIndex);
				}
				else
				{
					// Moving up inserts at target minus 1, which shifts the original one place, so
					// it is removed at selectedIndex + 1. D moved to 1 gives [D,A,B,C,D], then
					// [D,A,B,C].
					xList.Insert((int)TheOrderForm.myValue - 1, tInvoiceSItemGridByDapper);
					xList.RemoveAt(selectedIndex + 1);
				}

				my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = xList;

				gridView1.GridControl.DataSource = xList;

				gridView1.GridControl.ForceInitialize();

				// Focus goes to the 0-based position of the entered row.
				gridView1.FocusedRowHandle = (int)TheOrderForm.myValue - 1;

				gridView1.SelectRow(gridView1.FocusedRowHandle);
			}
		}


		/// <summary>
		/// Swaps the focused item with the one above it.
		/// </summary>
		private void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
		{
			GridView gridView1 = this.gridView1;

			gridView1.GridControl.Focus();

			if (gridView1.SortedColumns.Count > 0)
				if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					gridView1.ClearSorting();
					XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			if (gridView1.GroupedColumns.Count > 0)
				if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					gridView1.ClearGrouping();
					XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			if (gridView1.SortedColumns.Count > 0)
				return;
			if (gridView1.GroupedColumns.Count > 0)
				return;

			gridView1.ClearColumnsFilter();

			gridView1.ApplyFindFilter(string.Empty);
			gridView1.FindFilterText = string.Empty;

			int selectedIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);

			// The first row cannot move up, and a negative index means no data row has focus.
			if (selectedIndex <= 0)
				return;

			List<InvoiceSItemGrid_DapperDATA> xList = (gridView1.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList();

			var TheGetRow = gridView1.GetRow(selectedIndex);

			InvoiceSItemGrid_DapperDATA tInvoiceSItemGridByDapper = TheGetRow as InvoiceSItemGrid_DapperDATA;

			// Insert above, then remove the original copy, now shifted one place down. [A,B,C,D]
			// with C focused gives [A,C,B,C,D], then [A,C,B,D].
			xList.Insert(selectedIndex - 1, tInvoiceSItemGridByDapper);

			xList.RemoveAt(selectedIndex + 1);



			my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = xList;

			gridView1.GridControl.DataSource = xList;

			gridView1.GridControl.ForceInitialize();

			// Focus follows the moved item to its new position.
			gridView1.FocusedRowHandle = selectedIndex - 1;

			gridView1.SelectRow(gridView1.FocusedRowHandle);
		}
	}
}
