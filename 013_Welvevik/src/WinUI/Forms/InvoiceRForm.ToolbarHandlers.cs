/*
 * Toolbar handlers for the invoice item grid: they move, reorder and delete rows, open customer,
 * kardex and ledger views, and load the settings that pick the grid's editors. Each row edit
 * follows the same path: copy the grid's data source into a new List of
 * InvoiceRItemGrid_DapperDATA, change that copy, then assign it to both
 * my_InvoiceDATA.TheInvoiceRItemGridByDapper and the grid's DataSource so the two share one list,
 * call ForceInitialize, and move the focus. The three move handlers first require the view to have
 * no sorting or grouping, and they clear column and find filters, so that grid order matches list
 * order. GetMySetting reads global, per-machine and per-user settings and then swaps the column
 * editors.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReport;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms;

public partial class InvoiceRForm : MySimpleBasedSizableForm
{
	/// <summary>
	/// Moves the focused item to a position the user types in, counted from 1 like visible rows.
	/// The target is accepted only after OK, when it is between 1 and DataRowCount and differs from
	/// the current position.
	/// </summary>
	private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
	{
		DevExpress.XtraGrid.Views.Grid.GridView gridView = gridView1;

		((System.Windows.Forms.Control)(object)((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).GridControl).Focus();

		// When sorting is active, a Yes answer clears the sort and returns without moving
		// anything. The user has to press the button again, now on an unsorted view.
		if (((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).SortedColumns.Count > 0 && XtraMessageBox.Show((System.Windows.Forms.IWin32Window)(object)this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
		{
			((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).ClearSorting();
			XtraMessageBox.Show((System.Windows.Forms.IWin32Window)(object)this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
			return;
		}
		// Grouping is handled the same way as sorting: a Yes clears it and the handler exits, so
		// the move needs a second click.
		if (((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).GroupedColumns.Count > 0 && XtraMessageBox.Show((System.Windows.Forms.IWin32Window)(object)this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
		{
			gridView.ClearGrouping();
			XtraMessageBox.Show((System.Windows.Forms.IWin32Window)(object)this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
			return;
		}
		// These checks run again because the user may have answered No above. In that case sorting
		// or grouping is still active and nothing is moved.
		if (((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).SortedColumns.Count > 0)
		{
			return;
		}
		if (((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).GroupedColumns.Count > 0)
		{
			return;
		}
		((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).ClearColumnsFilter();
		((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).ApplyFindFilter(string.Empty);
		((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FindFilterText = string.Empty;
		// With no sort, group or filter left, the focused row's data source index is also its
		// visible position. That lets the typed row number be compared directly against this
		// index.
		int dataSourceRowIndex = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).GetDataSourceRowIndex(((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FocusedRowHandle);

		if (dataSourceRowIndex >= 0)
		{
			GetDecimalValueForm getDecimalValueForm = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
			// myValue is cast to int each time it is used, so a fractional entry is truncated. For
			// example, 2.7 becomes row 2.
			if (((System.Windows.Forms.Form)getDecimalValueForm).ShowDialog() == System.Windows.Forms.DialogResult.OK && (int)getDecimalValueForm.myValue > 0 && (int)getDecimalValueForm.myValue <= ((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).DataRowCount && dataSourceRowIndex != (int)getDecimalValueForm.myValue - 1)
			{
				List<InvoiceRItemGrid_DapperDATA> list = (gridView.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
				// GetRow expects a row handle, and here it receives the data source index. The two
				// agree only because sorting, grouping and filters were cleared above.
				InvoiceRItemGrid_DapperDATA item = gridView.GetRow(dataSourceRowIndex) as InvoiceRItemGrid_DapperDATA;
				// The order of Insert and RemoveAt depends on direction, because inserting before
				// the source shifts it by one. Moving down: for [A,B,C,D] with A at 0 and target
				// 3, insert at 3 gives [A,B,C,A,D], and removing at 0 gives [B,C,A,D], so A lands
				// at index 2.
				if (dataSourceRowIndex < (int)getDecimalValueForm.myValue - 1)
				{
					list.Insert((int)getDecimalValueForm.myValue, item);
					list.RemoveAt(dataSourceRowIndex);
				}
				else
				{
					// Moving up: for [A,B,C,D] with D at 3 and target 2, insert at 1 gives
					// [A,D,B,C,D]. The original D has shifted to 4, so removing at 4 gives
					// [A,D,B,C].
					list.Insert((int)getDecimalValueForm.myValue - 1, item);
					list.RemoveAt(dataSourceRowIndex + 1);
				}

				// The new list goes to the invoice data and to the grid together, so later reads
				// of either see the same order. Focus is then placed on the target row, target
				// minus one.
				my_InvoiceDATA.TheInvoiceRItemGridByDapper = list;
				((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).GridControl.DataSource = list;
				((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).GridControl.ForceInitialize();
				((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FocusedRowHandle = (int)getDecimalValueForm.myValue - 1;
				((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).SelectRow(((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FocusedRowHandle);
			}
		}
	}

	/// <summary>
	/// Swaps the focused item with the one above it, using the same sort, group and filter guards
	/// as the custom move. The first row, index 0, cannot move up, so the method does nothing for
	/// it.
	/// </summary>
	private void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
	{
		DevExpress.XtraGrid.Views.Grid.GridView gridView = gridView1;

		((System.Windows.Forms.Control)(object)((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).GridControl).Focus();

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
		if (((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).SortedColumns.Count > 0)
		{
			return;
		}
		if (((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).GroupedColumns.Count > 0)
		{
			return;
		}
		((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).ClearColumnsFilter();
		((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).ApplyFindFilter(string.Empty);
		((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FindFilterText = string.Empty;
		int dataSourceRowIndex = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).GetDataSourceRowIndex(((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FocusedRowHandle);
		if (dataSourceRowIndex > 0)
		{
			List<InvoiceRItemGrid_DapperDATA> list = (gridView.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
			InvoiceRItemGrid_DapperDATA item = gridView.GetRow(dataSourceRowIndex) as InvoiceRItemGrid_DapperDATA;
			// Inserting one place above pushes the original item to index+1, which is why that
			// index is removed. For [A,B,C] with C at 2: insert at 1 gives [A,C,B,C], and removing
			// at 3 gives [A,C,B].
			list.Insert(dataSourceRowIndex - 1, item);
			list.RemoveAt(dataSourceRowIndex + 1);
			my_InvoiceDATA.TheInvoiceRItemGridByDapper = list;
			((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).GridControl.DataSource = list;
			((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).GridControl.ForceInitialize();
			((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FocusedRowHandle = dataSourceRowIndex - 1;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).SelectRow(((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FocusedRowHandle);
		}
	}

	/// <summary>
	/// Swaps the focused item with the one below it, after the same guards. The last row is skipped
	/// by the index+1 &lt; DataRowCount check.
	/// </summary>
	private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
	{
		DevExpress.XtraGrid.Views.Grid.GridView gridView = gridView1;

		((System.Windows.Forms.Control)(object)((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).GridControl).Focus();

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
		if (((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).SortedColumns.Count > 0)
		{
			return;
		}
		if (((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).GroupedColumns.Count > 0)
		{
			return;
		}
		((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).ClearColumnsFilter();
		((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).ApplyFindFilter(string.Empty);
		((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FindFilterText = string.Empty;
		int dataSourceRowIndex = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).GetDataSourceRowIndex(((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FocusedRowHandle);

		if (dataSourceRowIndex >= 0 && dataSourceRowIndex + 1 < ((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).DataRowCount)
		{
			List<InvoiceRItemGrid_DapperDATA> list = (gridView.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
			InvoiceRItemGrid_DapperDATA item = gridView.GetRow(dataSourceRowIndex) as InvoiceRItemGrid_DapperDATA;
			// The insert goes two places ahead so the copy lands after the next item; then the
			// original, still at index, is removed. For [A,B,C] with A at 0: insert at 2 gives
			// [A,B,A,C], and removing at 0 gives [B,A,C]. For the second-to-last row the insert
			// index equals Count, which appends.
			list.Insert(dataSourceRowIndex + 2, item);
			list.RemoveAt(dataSourceRowIndex);
			my_InvoiceDATA.TheInvoiceRItemGridByDapper = list;
			((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).GridControl.DataSource = list;
			((DevExpress.XtraGrid.Views.Base.BaseView)(object)gridView).GridControl.ForceInitialize();
			((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FocusedRowHandle = dataSourceRowIndex + 1;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).SelectRow(((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView).FocusedRowHandle);
		}
	}

	/// <summary>
	/// Opens the history dialog modally for the selected customer. When no customer is chosen, the
	/// click does nothing.
	/// </summary>
	private void barButtonItem_Sabegheh_ItemClick(object sender, ItemClickEventArgs e)
	{
		if (((DevExpress.XtraEditors.BaseEdit)(object)lookUpEdit_Customer).EditValue != null)
		{
			// The lookup's EditValue is taken as the customer id and used to load the customer
			// record passed to the dialog.
			int customerId = Convert.ToInt32(((DevExpress.XtraEditors.BaseEdit)(object)lookUpEdit_Customer).EditValue);
			CustomerSabeghehForm customerSabeghehForm = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(customerId));
			((System.Windows.Forms.Form)(object)customerSabeghehForm).ShowDialog();
		}
	}

	/// <summary>
	/// Shows the settings dialog modally and afterwards reloads the product list of the product
	/// editor. Changed settings can affect which products are offered.
	/// </summary>
	private void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
	{
		try
		{
			SoftWareSettingForm softWareSettingForm = new SoftWareSettingForm();
			((System.Windows.Forms.Form)(object)softWareSettingForm).ShowDialog();
			// New invoices and existing ones reload the product list differently; edit mode passes
			// the current invoice id. Any exception here is shown to the user instead of
			// propagating.
			if (NewMode)
			{
				RefreshNewModeProductListInRepositoryProductId();
			}
			else
			{
				RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
			}
		}
		catch (Exception ex)
		{
			Exception ex2 = ex;
			XtraMessageBox.Show((System.Windows.Forms.IWin32Window)(object)this, ex2.Message);
		}
	}

	/// <summary>
	/// Copies settings into form fields from three stores. Flags named only by setting name come
	/// from m_SoftwareSettingDA, per-machine flags from m_MyPcDefaultDA, and one per-user flag from
	/// m_SetupNetDA. The method then picks grid editors based on two of those flags.
	/// </summary>
	private void GetMySetting()
	{
		ForoshHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar");
		ForoshDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
		AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
		// Per-machine settings are keyed by the host name, trimmed and lower-cased, so all users
		// on one computer share these values.
		AutoZakhirehAfterCompletedPos = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoZakhirehAfterCompletedPos");
		GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");
		UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
		UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
		FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
		VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
		UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
		UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
		UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
		UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");
		DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
		LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
		GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
		DontShowMinValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMinValueWarninig");
		DontShowMaxValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMaxValueWarninig");
		DontShowReorderPointWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowReorderPointWarninig");
		myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
		mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
		FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
		DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
		// OtherSalePrice is looked up by the current user's id. True gives the Price column a
		// lookup editor; false gives it a plain text editor.
		_OtherSalePrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "OtherSalePrice");
		if (_OtherSalePrice)
		{
			((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).Columns["Price"].ColumnEdit = repositoryItemLookUpEdit_Price;
		}
		else
		{
			((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).Columns["Price"].ColumnEdit = repositoryItemTextEdit_Price;
		}
		// Unless product search is turned off for this machine, ProductCode and ProductFanniCode
		// share one popup editor. When search is off, each column gets its own text editor.
		if (!DontShowSearchProduct)
		{
			((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
		}
		else
		{
			((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
		}
	}

	/// <summary>
	/// Opens the stock kardex for the focused row's product in its warehouse. Only users with
	/// ShowProductKardex or SuperVisor can open it.
	/// </summary>
	private void barButtonItem_Kardex_ItemClick(object sender, ItemClickEventArgs e)
	{
		if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
		{
			return;
		}
		int focusedRowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).FocusedRowHandle;
		// int.MinValue, the other fixed handle value and any handle that is not a data row all end
		// the method, because they carry no item.
		if (focusedRowHandle == int.MinValue || focusedRowHandle == -2147483646 || !((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).IsDataRow(focusedRowHandle))
		{
			return;
		}
		object rowCellValue = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).GetRowCellValue(focusedRowHandle, ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).Columns["AnbarId"]);
		object rowCellValue2 = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).GetRowCellValue(focusedRowHandle, ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).Columns["ProductId"]);
		// Convert.ToString yields "" for null, so a row missing either the warehouse or the
		// product id exits here before Convert.ToInt32 runs.
		if (Convert.ToString(rowCellValue) == "" || Convert.ToString(rowCellValue2) == "")
		{
			return;
		}
		int anbarId = Convert.ToInt32(rowCellValue);
		int productId = Convert.ToInt32(rowCellValue2);
		Product_AnbarDATA byAnbarIdProductIdByDapper = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
		// A null result means the warehouse-product record no longer exists in the database. The
		// user gets a message instead of the report.
		if (byAnbarIdProductIdByDapper == null)
		{
			XtraMessageBox.Show((System.Windows.Forms.IWin32Window)(object)this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
		}
		else if (viewInMdiParent)
		{
			// With viewInMdiParent set, the report is shown without blocking, as a child of
			// whichever form is active at that moment. Otherwise it opens as a modal dialog, and
			// the bool passed to the report differs to match.
			ProductKardex_PreviewReport productKardex_PreviewReport = new ProductKardex_PreviewReport(byAnbarIdProductIdByDapper, true);
			((System.Windows.Forms.Form)(object)productKardex_PreviewReport).MdiParent = System.Windows.Forms.Form.ActiveForm;
			((System.Windows.Forms.Control)(object)productKardex_PreviewReport).Show();
		}
		else
		{
			ProductKardex_PreviewReport productKardex_PreviewReport2 = new ProductKardex_PreviewReport(byAnbarIdProductIdByDapper, false);
			((System.Windows.Forms.Form)(object)productKardex_PreviewReport2).ShowDialog();
		}
	}

	private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
	{
		myCalc();
	}

	/// <summary>
	/// Starts calc.exe from the Windows system directory. Any exception from the launch is caught
	/// and ignored, so a failure produces no message.
	/// </summary>
	private void myCalc()
	{
		try
		{
			Process.Start(Environment.SystemDirectory + "\\calc.exe");
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Opens the customer ledger report. It needs a selected customer and a user with MoienCustomer
	/// or SuperVisor; otherwise nothing happens.
	/// </summary>
	private void barButtonItem_MoienOfCustomer_ItemClick(object sender, ItemClickEventArgs e)
	{
		if (((DevExpress.XtraEditors.BaseEdit)(object)lookUpEdit_Customer).EditValue == null || (!HomePageForm.CurrentUser_Data.MoienCustomer && !HomePageForm.CurrentUser_Data.SuperVisor))
		{
			return;
		}
		try
		{
			// The same two display modes as the kardex apply here. Errors raised while building or
			// showing the report are reported in a message box.
			if (viewInMdiParent)
			{
				MoienOfCustomer_PreviewReport moienOfCustomer_PreviewReport = new MoienOfCustomer_PreviewReport(Convert.ToInt32(((DevExpress.XtraEditors.BaseEdit)(object)lookUpEdit_Customer).EditValue), true);
				((System.Windows.Forms.Form)(object)moienOfCustomer_PreviewReport).MdiParent = System.Windows.Forms.Form.ActiveForm;
				((System.Windows.Forms.Control)(object)moienOfCustomer_PreviewReport).Show();
			}
			else
			{
				MoienOfCustomer_PreviewReport moienOfCustomer_PreviewReport2 = new MoienOfCustomer_PreviewReport(Convert.ToInt32(((DevExpress.XtraEditors.BaseEdit)(object)lookUpEdit_Customer).EditValue), false);
				((System.Windows.Forms.Form)(object)moienOfCustomer_PreviewReport2).ShowDialog();
			}
		}
		catch (Exception ex)
		{
			Exception ex2 = ex;
			XtraMessageBox.Show((System.Windows.Forms.IWin32Window)(object)this, ex2.Message);
		}
	}

	private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
	{
		myDelOneRow();
	}

	/// <summary>
	/// Removes the focused item from the invoice. Whether the user is asked first depends on the
	/// per-machine QuestionBeforDel setting.
	/// </summary>
	private void myDelOneRow()
	{
		int focusedRowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).FocusedRowHandle;
		// As in the kardex handler, invalid, fixed and non-data row handles are ignored.
		if (focusedRowHandle != int.MinValue && focusedRowHandle != -2147483646 && ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).IsDataRow(focusedRowHandle))
		{
			if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
			{
				if (XtraMessageBox.Show((System.Windows.Forms.IWin32Window)(object)this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
				{
					List<InvoiceRItemGrid_DapperDATA> list = (gridControl1.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
					// The removal index comes from GetDataSourceRowIndex, so the right item is
					// removed even when the view is sorted or filtered. After rebinding, focus is
					// set to the same handle, which now holds the row that moved into that
					// position.
					list.RemoveAt(((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).GetDataSourceRowIndex(focusedRowHandle));
					my_InvoiceDATA.TheInvoiceRItemGridByDapper = list;
					gridControl1.DataSource = list;
					gridControl1.ForceInitialize();
					((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).FocusedRowHandle = focusedRowHandle;
					((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).SelectRow(focusedRowHandle);
				}
			}
			else
			{
				// This branch runs when no confirmation is configured. It does the same removal,
				// rebinding and refocusing as the confirmed branch.
				List<InvoiceRItemGrid_DapperDATA> list2 = (gridControl1.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
				list2.RemoveAt(((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).GetDataSourceRowIndex(focusedRowHandle));
				my_InvoiceDATA.TheInvoiceRItemGridByDapper = list2;
				gridControl1.DataSource = list2;
				gridControl1.ForceInitialize();
				((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).FocusedRowHandle = focusedRowHandle;
				((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView1).SelectRow(focusedRowHandle);
			}
		}
	}
}
