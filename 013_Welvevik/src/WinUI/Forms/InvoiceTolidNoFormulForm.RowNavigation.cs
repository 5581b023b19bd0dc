/*
 * Implements the row-reordering toolbar commands of the production-entry grid and a few other
 * toolbar actions: reloading settings, opening a product in other stores, launching the calculator
 * and recalculating a product's average purchase price. The four move handlers share one pattern.
 * Each first makes the grid unsorted and ungrouped, then copies the bound item list, moves the
 * focused item with an Insert followed by a RemoveAt, and stores the new list both in
 * my_Invoice_TolidDATA and as the grid's DataSource. The average-price path goes from the button
 * handler, after confirmation and behind a wait form, to ChangeAveForOneProduct, which rebuilds
 * the average from the opening stock and the purchase and sale invoice rows.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace Welvevik.WinUI.Forms
{
	/// <summary>
	/// فرم ثبت بدون فرمول تبدیل
	/// </summary>
	public partial class InvoiceTolidNoFormulForm : MySimpleBasedSizableForm
	{
		private void barButtonItem_GotoLastRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Focusing the grid control first ensures any message boxes and the later row
			// selection act on the grid and not on the toolbar.
			DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gridView1 as DevExpress.XtraGrid.Views.Grid.GridView;
			gridView.GridControl.Focus();

			// If the user answers Yes, sorting is cleared and the handler returns without moving
			// anything, so the button must be pressed again. If the user answers No, the checks
			// below end the handler instead.
			if (gridView.SortedColumns.Count > 0)
				if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
				{
					gridView.ClearSorting();
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			if (gridView.GroupedColumns.Count > 0)
				if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
				{
					gridView.ClearGrouping();
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			// These repeated checks stop the move when the user declined to clear sorting or
			// grouping. List positions only match the grid's row handles on an unsorted, ungrouped
			// view.
			if (gridView.SortedColumns.Count > 0)
				return;

			if (gridView.GroupedColumns.Count > 0)
				return;

			// A negative index means no data row is focused. The second test leaves the last row
			// in place because it cannot move further down.
			int Index1 = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
			if (Index1 < 0 || Index1 + 1 >= gridView.DataRowCount)
				return;

			// The move works on a copy of the bound list, not on the grid's rows. Example:
			// [A,B,C,D] with B focused (index 1). Inserting B at the end gives [A,B,C,D,B], and
			// RemoveAt(1) then gives [A,C,D,B].
			List<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA> MyList = (gridView.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA>).ToList();
			Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA MyRecent = gridView.GetRow(gridView.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA;
			MyList.Insert(MyList.Count, MyRecent);
			MyList.RemoveAt(Index1);

			// The form's data object and the grid must share the same reordered list, so both are
			// assigned. Otherwise the saved order and the displayed order would differ.
			my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = MyList;

			gridView.GridControl.DataSource = MyList;
			// The grid is initialized with the new source before its focus is set, so the new last
			// row handle exists when it is focused.
			gridView.GridControl.ForceInitialize();

			gridView.FocusedRowHandle = gridView.DataRowCount - 1;
			gridView.SelectRow(gridView.FocusedRowHandle);
		}

		private void barButtonItem_GotoCustomRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gridView1 as DevExpress.XtraGrid.Views.Grid.GridView;
			gridView.GridControl.Focus();

			if (gridView.SortedColumns.Count > 0)
				if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
				{
					gridView.ClearSorting();
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			if (gridView.GroupedColumns.Count > 0)
				if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
				{
					gridView.ClearGrouping();
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			if (gridView.SortedColumns.Count > 0)
				return;

			if (gridView.GroupedColumns.Count > 0)
				return;

			int Index1 = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
			// Only the focused row is checked here. The target row number is validated after the
			// dialog.
			if (Index1 < 0)
				return;


            Welvevik.WinUI.Forms.PreviewReport.GetDecimalValueForm MyFrom = new Welvevik.WinUI.Forms.PreviewReport.GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
			// The dialog value is a 1-based row number. Values below 1 or above the row count are
			// ignored, and so is the row's current position.
			if (MyFrom.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				if ((int)MyFrom.myValue <= 0)
					return;

				if ((int)MyFrom.myValue > gridView.DataRowCount)
					return;

				if (Index1 == (int)MyFrom.myValue - 1)
					return;

				List<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA> MyList = (gridView.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA>).ToList();
				Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA MyRecent = gridView.GetRow(gridView.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA;

				// Moving downward inserts one slot past the target because the removal of the
				// original then shifts the item back. Example: [A,B,C,D], Index1 0, target 3:
				// insert at 3 gives [A,B,C,A,D], and removing index 0 leaves A at index 2.
				if (Index1 < (int)MyFrom.myValue - 1)
				{
					MyList.Insert((int)MyFrom.myValue, MyRecent);
					MyList.RemoveAt(Index1);
				}
				else
				{
					// Moving upward inserts before the original, which pushes the original to
					// Index1 + 1, so that index is removed. Example: Index1 3, target 2: insert at
					// 1 gives [A,D,B,C,D], and removing index 4 gives [A,D,B,C].
					MyList.Insert((int)MyFrom.myValue - 1, MyRecent);
					MyList.RemoveAt(Index1 + 1);
				}

				my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = MyList;

				gridView.GridControl.DataSource = MyList;
				gridView.GridControl.ForceInitialize();

				// The moved item now sits at the zero-based form of the requested row number, so
				// focus follows it.
				gridView.FocusedRowHandle = (int)MyFrom.myValue - 1;
				gridView.SelectRow(gridView.FocusedRowHandle);
			}
		}

		private void barButtonItem_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gridView1 as DevExpress.XtraGrid.Views.Grid.GridView;
			gridView.GridControl.Focus();

			if (gridView.SortedColumns.Count > 0)
				if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
				{
					gridView.ClearSorting();
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			if (gridView.GroupedColumns.Count > 0)
				if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
				{
					gridView.ClearGrouping();
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			if (gridView.SortedColumns.Count > 0)
				return;

			if (gridView.GroupedColumns.Count > 0)
				return;

			int Index1 = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
			// Zero is rejected as well as a negative index, because the first row cannot move up.
			if (Index1 <= 0)
				return;

			List<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA> MyList = (gridView.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA>).ToList();
			Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA MyRecent = gridView.GetRow(gridView.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA;
			// Example: [A,B,C,D] with C at index 2. Inserting at 1 gives [A,C,B,C,D], and removing
			// the old copy, now at index 3, gives [A,C,B,D].
			MyList.Insert(Index1 - 1, MyRecent);
			MyList.RemoveAt(Index1 + 1);

			my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = MyList;

			gridView.GridControl.DataSource = MyList;
			gridView.GridControl.ForceInitialize();

			gridView.FocusedRowHandle = Index1 - 1;
			gridView.SelectRow(gridView.FocusedRowHandle);
		}

		private void barButtonItem_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gridView1 as DevExpress.XtraGrid.Views.Grid.GridView;
			gridView.GridControl.Focus();

			if (gridView.SortedColumns.Count > 0)
				if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
				{
					gridView.ClearSorting();
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			if (gridView.GroupedColumns.Count > 0)
				if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
				{
					gridView.ClearGrouping();
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
					return;
				}

			if (gridView.SortedColumns.Count > 0)
				return;

			if (gridView.GroupedColumns.Count > 0)
				return;

			int Index1 = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
			if (Index1 < 0 || Index1 + 1 >= gridView.DataRowCount)
				return;

			List<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA> MyList = (gridView.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA>).ToList();
			Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA MyRecent = gridView.GetRow(gridView.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA;
			// Inserting two slots ahead places the item after its lower neighbour before the
			// original is removed. Example: B at index 1 gives [A,B,C,B,D], and RemoveAt(1) gives
			// [A,C,B,D], with focus on index 2.
			MyList.Insert(Index1 + 2, MyRecent);
			MyList.RemoveAt(Index1);

			my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = MyList;

			gridView.GridControl.DataSource = MyList;
			gridView.GridControl.ForceInitialize();

			gridView.FocusedRowHandle = Index1 + 1;
			gridView.SelectRow(gridView.FocusedRowHandle);
		}

		private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				SoftWareSettingForm MyForm = new SoftWareSettingForm();
				MyForm.ShowDialog();
				// Settings are reread after the dialog closes, so changes take effect on this open
				// form without reopening it.
				GetMySetting();
			}
			catch (Exception ex)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
			}
		}

		/// <summary>
		/// Loads global settings through m_SoftwareSettingDA and per-computer settings through
		/// m_MyPcDefaultDA, which are keyed by the trimmed, lower-case host name. It then picks the
		/// editors for the two product-code columns.
		/// </summary>
		private void GetMySetting()
		{
			AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
			UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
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
			myNegativeSale = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale");
			mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
			FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
			DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");

			// When the product search is enabled, both code columns share the popup editor.
			// Otherwise each column gets its own text editor.
			if (!DontShowSearchProduct)
			{
				gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
				gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
				return;
			}

			gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
			gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
		}

		private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ChangeSpecification();
		}

		private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Only users with the other-store permission or supervisors can use this command. For
			// anyone else it does nothing.
			if (!HomePageForm.CurrentUser_Data.OtherAnbar && !HomePageForm.CurrentUser_Data.SuperVisor)
				return;

			object AnbarIdValue = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
			object ProductIdValue = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
			// Both cell values must be non-empty to identify the store-product record. If either
			// is empty, nothing happens.
			if (Convert.ToString(AnbarIdValue) != "" && Convert.ToString(ProductIdValue) != "")
			{
				Welvevik.MODEL.DATA.Product_AnbarDATA MyProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(AnbarIdValue), Convert.ToInt32(ProductIdValue));
				if (MyProduct_Anbar != null)
				{
					// Products whose Model holds this marker value get a message instead of the
					// other-store form.
					if (MyProduct_Anbar.TheProduct.Model != "#*Not_Article*#")
					{
						ProductInOtherAnbarForm MyForm = new ProductInOtherAnbarForm(MyProduct_Anbar);
						MyForm.ShowDialog();
						return;
					}
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
					return;
				}
				// Reached when no store-product record exists for the row's store and product.
				DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
			}
		}

		private void barButtonItem_Calculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			myCalc();
		}

		private void myCalc()
		{
			try
			{
				// Starts calc.exe from the Windows system directory. Any failure to start it is
				// ignored.
				System.Diagnostics.Process.Start(Environment.SystemDirectory + "\\calc.exe");
			}
			catch (Exception)
			{
			}
		}

		private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int RowHandle = gridView1.FocusedRowHandle;
			// Requires a real data row. The invalid handle and the auto-filter row are excluded
			// before any cell values are read.
			if (RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(RowHandle))
			{
				object AnbarIdValue = gridView1.GetRowCellValue(RowHandle, gridView1.Columns["AnbarId"]);
				object ProductIdValue = gridView1.GetRowCellValue(RowHandle, gridView1.Columns["ProductId"]);
				if (AnbarIdValue != null && ProductIdValue != null)
				{
					Convert.ToInt32(AnbarIdValue);
					int ProductId = Convert.ToInt32(ProductIdValue);
					Welvevik.MODEL.DATA.ProductData MyProduct = m_ProductDA.GetByIdByDapper(ProductId);
					if (MyProduct != null)
					{
						// The confirmation shows the product name and its current average purchase
						// price. Nothing is changed unless the user answers Yes.
						if (DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟\nکالای انتخابی شما = " + MyProduct.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(MyProduct.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
						{
							// The wait form locks the parent form during the recalculation. It is
							// closed even when ChangeAveForOneProduct throws.
							DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, DevExpress.XtraSplashScreen.SplashFormStartPosition.Default, new Point(0, 0), DevExpress.XtraSplashScreen.ParentFormState.Locked);
							try
							{
								ChangeAveForOneProduct(MyProduct);
							}
							finally
							{
								DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
							}
							DevExpress.XtraEditors.XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
							return;
						}
					}
					else
					{
						DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the average purchase price from the opening stock (FirstExist at
		/// FirstPurchasePrice) plus the invoice rows returned for the product's store. It writes
		/// the result through UpdateAvePurchasePrice. It returns without changing anything when the
		/// product has no record for its own store.
		/// </summary>
		private void ChangeAveForOneProduct(Welvevik.MODEL.DATA.ProductData _Mypro)
		{
			Welvevik.MODEL.DATA.Product_AnbarDATA _Pro_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId);
			if (_Pro_Anbar == null)
				return;
			decimal TotalFew = _Pro_Anbar.FirstExist;
			decimal TotalPrice = _Mypro.FirstPurchasePrice * TotalFew;
			DataSet InvoiceSet = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
			// With no invoice rows, the average is written only when there are also no production
			// or Jam rows. In that case it equals the opening price.
			if (InvoiceSet.Tables["Invoice"].Rows.Count == 0)
			{
				// A zero quantity becomes 1 and the total becomes 0, which avoids division by zero
				// and writes an average of 0.
				if (TotalFew == 0)
				{
					TotalFew = 1;
					TotalPrice = 0;
				}
				DataSet TolidSet = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
				DataSet JamSet = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
				if (TolidSet.Tables["Invoice_Tolid"].Rows.Count == 0 && JamSet.Tables["Invoice_Tolid"].Rows.Count == 0)
					m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, TotalPrice / TotalFew);
			}
			else
			{
				for (int i = 0; i < InvoiceSet.Tables["Invoice"].Rows.Count; i++)
				{
					DataRow MyRow = InvoiceSet.Tables["Invoice"].Rows[i];
					decimal RowPrice = 0;
					decimal RowFew = 0;
					decimal Factor = 1;
					Welvevik.MODEL.DATA.Pro_UOMDATA MyPro_UOM = m_ProUOMDA.GetByProductId_UOMId(Convert.ToInt32(MyRow["ProductId"]), Convert.ToInt32(MyRow["UOMId"]));
					// A Pro_UOMId of 0 means no unit mapping was found for the row, so its
					// quantity is treated as the base unit.
					if (MyPro_UOM.Pro_UOMId == 0)
						Factor = 1;
					else
						Factor = MyPro_UOM.ConvertionFactor;

					// Per row, price minus the per-unit share of the discount, times quantity,
					// divided by the unit's conversion factor. Example: Few 10, price 50,
					// DiscountValue 20, Factor 2 gives 10 * (50 - 2) / 2 = 240. A row with Few 0
					// counts 0, as in the shared CommonDAExtensions.ChangeAveForOneProduct.
					RowPrice = Convert.ToDecimal(MyRow["Few"]) == 0 ? 0 : Convert.ToDecimal(MyRow["Few"]) * (Convert.ToDecimal(MyRow["price"]) - Convert.ToDecimal(MyRow["DiscountValue"]) / Convert.ToDecimal(MyRow["Few"])) / Factor;
					RowFew = Convert.ToDecimal(MyRow["Few"]);
					// K rows add to the running totals and every other invoice type subtracts.
					// Example: opening stock 10 at 100 gives 1000/10. A K row with Few 5 at 120
					// gives 1600/15, and a later non-K row with Few 3 at 120 gives 1240/12.
					if (MyRow["InvoiceType"].ToString() == "K")
					{
						TotalPrice += RowPrice;
						TotalFew += RowFew;
					}
					else
					{
						TotalPrice -= RowPrice;
						TotalFew -= RowFew;
					}
				}
				// The totals can cancel to zero quantity, so the same divide-by-zero guard as
				// above applies before the update.
				if (TotalFew == 0)
				{
					TotalFew = 1;
					TotalPrice = 0;
				}
				// Absolute values keep the written average non-negative when sales outweigh
				// purchases and the opening stock. Example: a price of -300 and a quantity of -5
				// give 60.
				TotalPrice = Math.Abs(TotalPrice);
				TotalFew = Math.Abs(TotalFew);
				m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, TotalPrice / TotalFew);
			}
			InvoiceSet = null;
		}
	}
}
