/*
 * Supports the branch product grid: its right-click menu, a bulk change of control specification
 * values pushed to each selected row's branch database, row numbers in the indicator column, and
 * named grid layouts saved, updated, deleted and restored under the fixed key
 * "BranchProductListGridView". The bulk change runs on a background task, reading grid rows
 * through Invoke and posting alerts through BeginInvoke, then reloads the list. Every layout
 * action goes through m_SavedGridViewLayoutDA and then RefreshGridLayoutList, which reselects the
 * first saved layout; when that changes the picker's value, EditValueChanged restores that layout
 * into the grid.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;

namespace Welvevik.WinUI.List.Branch
{
	public partial class BranchProductList : Welvevik.WinUI.Forms.MySimpleBasedSizableNoButtonForm
	{
		#region Methods

		private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			// The context menu is offered only for the first report type; for any other selection,
			// right-clicking shows nothing.
			if (comboBoxEdit_ReportType.SelectedIndex != 0) return;
			if (e.HitInfo.InRow)
			{
				var view = sender as GridView;
				if (view != null)
				{
					// Focusing the clicked row first makes it the grid's current row while the
					// menu is open.
					view.FocusedRowHandle = e.HitInfo.RowHandle;
					// e.Point is relative to the grid control, so it is converted to screen
					// coordinates for the popup.
					popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
				}
			}
		}

		private void barButtonItem_ChangeControliSpecification_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Row handles are captured before the dialog opens, so the rows changed are the ones
			// selected at the moment of the click.
			var selectedRowHandles = gridView1.GetSelectedRows();
			if (selectedRowHandles.Length == 0)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
				return;
			}

			BranchProductSpecificationDATA myData = new BranchProductSpecificationDATA();
			var form = new Forms.BranchProductSpecificationChangeForm();

			if (form.ShowDialog() == DialogResult.OK)
			{
				var dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقادیر کنترلی سطرهای انتخاب شده ، مطمئن هستید ؟", "تاییدیه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (dialogResult == DialogResult.Yes)
				{
					// ChangeProduct is async void, so this handler returns as soon as the
					// background work starts.
					ChangeProduct(selectedRowHandles, form.myData);
				}
			}
		}
		/// <summary>
		/// Steps for each row: read the row, find its branch, test the remote connection, resolve
		/// the product id, then write myData for that product. Any failed step posts an alert
		/// naming the row (handle + 1) and moves to the next row, so one bad row never stops the
		/// rest.
		/// </summary>
		private async void ChangeProduct(int[] selectedRowHandles, BranchProductSpecificationDATA myData)
		{
			gridView1.ShowLoadingPanel();
			// The loop runs on a thread pool thread, so every grid and control access inside it
			// goes through Invoke or BeginInvoke.
			await Task.Run(() =>
			{
				for (int i = 0; i < selectedRowHandles.Length; i++)
				{
					// rowHandle is declared inside the loop, so each queued alert lambda captures
					// that iteration's own value, not the final one.
					int rowHandle = selectedRowHandles[i];
					try
					{
					//'Row with Handle 'rowHandle' doesn't exist !
					if (rowHandle >= 0)
					{
						BranchesDATA myBranches_Data;
						// Invoke blocks until the UI thread returns the row; a row that is not a
						// BranchesProductDTO becomes null and is skipped without an alert.
						var myRow = this.Invoke(new Func<object>(() => gridView1.GetRow(rowHandle))) as BranchesProductDTO;
						if (myRow != null)
						{
							var branchSerial = myRow.BranchSerial;
							myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(branchSerial, false);
							if (myBranches_Data == null)
							{
								// BeginInvoke queues the alert without waiting, so the loop does
								// not stall on the UI thread.
								this.BeginInvoke(new Action(() => {
									AlertInfo info = new AlertInfo("شعبه " + branchSerial + " در سسیستم معرفی نشده است ", "ردیف:" + (rowHandle + 1).ToString() + " سریال شعبه = " + branchSerial);
									alertControl_Message.Show(this, info);
								}));
								continue;
							}
							string _Erroer;
							// An empty result means the connection test failed; _Erroer carries
							// the reason shown in the alert.
							var remoteConnectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out _Erroer);
							if (remoteConnectionString == "")
							{
								this.BeginInvoke(new Action(() => {
									AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " خارج از دسترس ", _Erroer + Environment.NewLine + "ردیف:" + (rowHandle + 1).ToString() + " سریال شعبه = " + branchSerial);
									alertControl_Message.Show(this, info);
								}));
								continue;

							}
							// Rows are matched on the remote side only by product code, so a row
							// with an empty code cannot be resolved.
							if (myRow.ProductCode == "")
							{
								this.BeginInvoke(new Action(() => {
									AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + "کالاهای بدون کد قابل تشخیص نیستند ", "ردیف:" + (rowHandle + 1).ToString() + " سریال شعبه = " + branchSerial);
									alertControl_Message.Show(this, info);
								}));
								continue;
							}
							int productId;
							// A result of 0 means not found. Three lookups are tried in turn, each
							// only if the previous one returned 0: product, then product code,
							// then unit of measure. For example, if the first returns 0 and
							// ProductCodeDA returns 57, Pro_UOMDA is never queried.
							productId = m_ProductDA.GetProductIdByProductCodeDapper(remoteConnectionString, myRow.ProductCode, false);
							if (productId == 0)
							{
								var proCodeDA = new ProductCodeDA();
								productId = proCodeDA.GetProductIdByProductCodeDapper(remoteConnectionString, myRow.ProductCode, false);
								if (productId == 0)
								{
									var pro_UOMDA = new Pro_UOMDA();
									productId = pro_UOMDA.GetProductIdByProductCodeDapper(remoteConnectionString, myRow.ProductCode, false);
									if (productId == 0)
									{
										this.BeginInvoke(new Action(() => {
											AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + " کد کالا یافت نشد ", "ردیف:" + (rowHandle + 1).ToString() + " سریال شعبه = " + branchSerial);
											alertControl_Message.Show(this, info);
										}));
										continue;

									}

								}
							}
							// The same myData object is reused for every row. The loop is
							// sequential, so each update sees the ProductId set just before it.
							// AnbarId is always 1.
							myData.AnbarId = 1;
							myData.ProductId = productId;
							string _Error;
							// A non-empty string is the failure message. This is the last step for
							// the row, so no continue is needed.
							_Error = m_Product_AnbarDA.UpdateBranchProductControliSpecification(remoteConnectionString, myData);
							if (_Error != "")
							{
								this.BeginInvoke(new Action(() => {
									AlertInfo info = new AlertInfo("شعبه " + myBranches_Data.BranchName + "کد کالای " + myRow.ProductCode + " آپدیت نشد .\n" + _Error, "ردیف:" + (rowHandle + 1).ToString() + " سریال شعبه = " + branchSerial);
									alertControl_Message.Show(this, info);
								}));
							}
						}
					}
					}
					catch (Exception ex)
					{
						// An exception is caught for each row, so it is reported with its 1-based
						// row number and the loop goes on.
						this.BeginInvoke(new Action(() => {
							AlertInfo info = new AlertInfo("ردیف:" + (rowHandle + 1).ToString(), ex.Message);
							alertControl_Message.Show(this, info);
						}));
					}
				}
			});
			// After the await, execution is back on the UI thread, so the loading panel can be
			// hidden and the list reloaded directly.
			gridView1.HideLoadingPanel();
			RefreshButtonClick();
		}

		private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			var view = sender as GridView;
			if (view == null)
				return;
			// Group rows and other special rows have negative handles and keep their default
			// indicator. Data handles are shown 1-based, so handle 0 shows "1" and handle 99 shows
			// "100".
			if (!e.Info.IsRowIndicator || e.RowHandle < 0)
				return;
			e.Info.DisplayText = (e.RowHandle + 1).ToString();
			// The indicator is widened to fit the number plus 20 pixels, always on the UI
			// thread; it never narrows again, so a shorter number drawn later cuts none off.
			if (gridControl1.InvokeRequired)
			{
				gridControl1.Invoke(new MethodInvoker(delegate ()
				{
					view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
				}));
			}
			else
			{
				int mIndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
				if (mIndicatorWidth > view.IndicatorWidth)
					view.IndicatorWidth = mIndicatorWidth;
			}
		}

		private void barButtonItem_SaveGridLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The dialog collects the layout name; the name later serves as both the key and the
			// caption in the layout picker.
			var form = new Welvevik.WinUI.Forms.GetStringValueForm(true, "لطفا نام طرح را وارد نمایید", 150, true, "");

			if (form.ShowDialog() == DialogResult.OK)
			{
				var dataObject = new SavedGridViewLayoutDATA();
				dataObject.SavedLayoutKey = "BranchProductListGridView";
				dataObject.SavedLayoutName = form.myValue;
				// CreateDate is the current date after a round trip through m_CommonDA's Shamsi
				// conversion, and CreateTime comes from the same helper.
				var currentShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
				dataObject.CreateDate = m_CommonDA.ShamsiToMiladi(currentShamsi);
				dataObject.CreateTime = m_CommonDA.CurrentTimeLong();
				dataObject.UserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
				dataObject.Description = "";

				try
				{
					using (MemoryStream ms = new MemoryStream())
					{
						// The main view's layout is serialized into memory and copied out as
						// bytes. If this fails, a message is shown and nothing is inserted.
						gridControl1.MainView.SaveLayoutToStream(ms);
						dataObject.GridViewLayoutFileStream = ms.ToArray();
					}
				}
				catch (Exception ex)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
					return;
				}
				// Names are not checked for duplicates before inserting.
				m_SavedGridViewLayoutDA.Insert(dataObject);
				this.RefreshGridLayoutList();
			}
		}
		private void RefreshGridLayoutList()
		{
			// Only layouts saved under this grid's key are listed. Name is both value and display
			// member, so the picker identifies a layout by its name alone.
			List<SavedGridViewLayoutDTO> list = m_SavedGridViewLayoutDA.FindDTOByDapper("WHERE  (dbo.SavedGridViewLayout.SavedLayoutKey = 'BranchProductListGridView') ");
			(barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit).DataSource = list;
			(barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit).ValueMember = "SavedLayoutName";
			(barEditItem_GridLayoutList.Edit as RepositoryItemLookUpEdit).DisplayMember = "SavedLayoutName";
			// Selecting the first entry, or null when none remain, keeps the picker in step with
			// what was just saved or deleted.
			if (list.Count > 0)
				barEditItem_GridLayoutList.EditValue = list[0].SavedLayoutName;
			else
				barEditItem_GridLayoutList.EditValue = null;
		}

		private void barButtonItem_UpdateGridLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (barEditItem_GridLayoutList.EditValue == null)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرح ذخیره شده ای از قبل ندارید که بخواهید بروزرسانی نمایید");
				return;
			}

			var dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا طرح انجام شده ، بعنوان طرح انتخاب شده ، ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (dialogResult == DialogResult.Yes)
			{
				var selectedItem = Convert.ToString(barEditItem_GridLayoutList.EditValue);
				// The record is re-read by key and name. If it no longer exists, the picker is
				// refreshed and nothing is written.
				var dataObject = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchProductListGridView", Convert.ToString(barEditItem_GridLayoutList.EditValue));
				if (dataObject == null)
				{
					this.RefreshGridLayoutList();
					return;
				}
				try
				{
					using (MemoryStream ms = new MemoryStream())
					{
						gridControl1.MainView.SaveLayoutToStream(ms);
						dataObject.GridViewLayoutFileStream = ms.ToArray();
					}
				}
				catch (Exception ex)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
					return;
				}
				int effected = 0;
				// A nonzero effected count triggers the message that another user changed the
				// layout. The list is refreshed either way.
				m_SavedGridViewLayoutDA.Update(dataObject, out effected);
				if (effected != 0)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرح مورد نظر توسط کاربر دیگری تغییر داده شده است ", "خطای شبکه ");

				}
				this.RefreshGridLayoutList();
			}
		}

		private void barButtonItem_DeleteGridLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (barEditItem_GridLayoutList.EditValue == null)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرح ذخیره شده ای از قبل ندارید که بخواهید حذف نمایید");
				return;
			}

			var dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف طرح انتخاب شده ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (dialogResult == DialogResult.Yes)
			{
				var selectedItem = Convert.ToString(barEditItem_GridLayoutList.EditValue);
				// The record is fetched so that its creator's UserId can be compared with the
				// current user before deleting.
				var dataObject = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchProductListGridView", Convert.ToString(barEditItem_GridLayoutList.EditValue));
				if (dataObject == null)
				{
					this.RefreshGridLayoutList();
					return;
				}
				// Deletion is allowed when the current user is a supervisor or has the
				// UserMiani flag, or when the current user created the layout. These flags are
				// read from the current user's record.
				var currentUser = m_UserDA.GetById(HomePageForm.CurrentUser_Data.UserId);
				if (currentUser.SuperVisor || currentUser.UserMiani || dataObject.UserId == HomePageForm.CurrentUser_Data.UserId)
				{
					// Deletion is by key and name, matching how layouts are listed and looked up.
					m_SavedGridViewLayoutDA.Delete("BranchProductListGridView", selectedItem);
					this.RefreshGridLayoutList();
				}
				else
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nشما مجاز به حذف این طرح گزارش نیستید");

				}
			}
		}

		private void barEditItem_GridLayoutList_EditValueChanged(object sender, EventArgs e)
		{
			// A null value, such as after the last layout is deleted, leaves the grid layout as it
			// is.
			if (barEditItem_GridLayoutList.EditValue == null)
				return;
			var dataObject = m_SavedGridViewLayoutDA.GetReportByKeyAndName("BranchProductListGridView", Convert.ToString(barEditItem_GridLayoutList.EditValue));
			if (dataObject != null)
			{
				// The stored bytes are wrapped in a stream and applied to the main view, replacing
				// its current columns and settings.
				MemoryStream stream = new MemoryStream(dataObject.GridViewLayoutFileStream);
				gridControl1.MainView.RestoreLayoutFromStream(stream);
			}
		}

		private void repositoryItemLookUpEdit1_QueryPopUp(object sender, CancelEventArgs e)
		{
			var lookUpEdit = sender as LookUpEdit;
			if (lookUpEdit != null)
			{
				// Columns are rebuilt from the data source each time the picker opens. Without the
				// count check, hiding SavedLayoutKey would throw when no columns exist.
				lookUpEdit.Properties.PopulateColumns();
				if (lookUpEdit.Properties.Columns.Count > 0)//For avoid "'RepositoryItemLookUpEdit' has no column with the specified name."
				{
					// Every listed layout has the same key, so that column carries no information
					// and is hidden.
					lookUpEdit.Properties.Columns["SavedLayoutKey"].Visible = false;
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose call, not during finalization,
			// and only if it was created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Methods
	}
}
