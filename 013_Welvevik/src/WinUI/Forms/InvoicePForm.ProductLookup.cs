/*
 * Handles product lookup for the invoice item grid gridView1 through two paths. In the first,
 * pressing Enter in a code or name cell opens a popup grid. The popup is filled asynchronously by
 * code, technical code or partial name, chosen by the field stored in
 * focusedColumnInpopupContainerControl. Closing it with a chosen row loads the product-warehouse
 * record and inserts it. In the second, a grid lookup editor is bound to a list filtered by active
 * status, stock and warehouse settings; it opens its popup on entry and inserts the chosen row on
 * close. Both paths check that the record exists and is active, set Last_Product_AnbarId_Selected,
 * call insertProductIntoGridview and save the popup layout to XML for the next refresh.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using SolriVel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoicePForm : MySimpleBasedSizableForm
	{
		// View_CustomDrawRowIndicator
		// Method of event handler
		private void View_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			// Only grid views get numbered; any other sender is ignored.
			if (!(sender is GridView))
				return;
			// Non-indicator cells and negative handles, such as group rows and the new item row,
			// keep their default indicator.
			if (!e.Info.IsRowIndicator || e.RowHandle < 0)
				return;
			// Row handles start at 0, so handle 0 shows "1" and handle 4 shows "5".
			e.Info.DisplayText = (Convert.ToDecimal(e.RowHandle) + 1m).ToString();
		}

		// RepositoryItemPopupContainerEdit_ProductCode_Popup
		// Method of event handler
		private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
		{
			if (!(sender is PopupContainerEdit))
				return;
			// The field recorded here is what RefreshpopupGridByProductCode later switches on, so
			// it decides which query fills the popup.
			focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
			// Only the popup label text changes; the two code-based columns share one text and any
			// other column clears it.
			switch (focusedColumnInpopupContainerControl)
			{
				case "ProductCode":
					labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
					break;

				case "ProductFanniCode":
					labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
					break;

				case "MultiSearchProductName":
					labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
					break;

				default:
					labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
					break;
			}
		}

		// RepositoryItemPopupContainerEdit_ProductCode_KeyDown
		// Method of event handler
		private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
		{
			if (!(sender is PopupContainerEdit myPopupContainerEdit))
				return;
			// Only Enter starts a search; other keys are left to the editor.
			if (e.KeyCode == Keys.Return)
			{
				// A row that already holds an invoice item is not searched again, so the popup
				// opens only from rows without one, such as the new item row.
				if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoicePItemGrid_DapperDATA)
					return;
				string myText = Convert.ToString(myPopupContainerEdit.EditValue);
				// Empty text opens nothing, so no query ever runs with an empty pattern.
				if (myText == "")
					return;
				// The popup size comes from per-machine settings keyed by the lower-case host
				// name.
				int myWidth = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().ToLower(), "InvoicePpopupContainerControl_ProductCodeWidth");
				int myHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().ToLower(), "InvoicePpopupContainerControl_ProductCodeHeight");
				// If either stored value is zero or negative, the designer size is kept; for
				// example, 600 and 0 leaves both dimensions unchanged.
				if (myWidth > 0 && myHeight > 0)
				{
					popupContainerControl_ProductCode.Width = myWidth;
					popupContainerControl_ProductCode.Height = myHeight;
				}
				focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
				// The name column fills the name search box and runs the partial-name query. Every
				// other column fills the code box and goes through RefreshpopupGridByProductCode,
				// which picks its query from the same field name.
				if (focusedColumnInpopupContainerControl == "MultiSearchProductName")
				{
					// Show code in the TextBox and open the Popup
					textEdit_ProductCodeInpopupContainerControlProductName.EditValue = myText;
					// The popup opens before the refresh starts. The refresh is async void and
					// returns at its first await, so rows arrive after the popup is already
					// showing its loading panel.
					myPopupContainerEdit.ShowPopup();
					// Get Data that match code partly
					RefreshpopupGridByPartialProductName(myText);
				}
				else
				{
					// Show code in the TextBox and open the Popup
					textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = myText;
					myPopupContainerEdit.ShowPopup();
					// Get Data that match code partly
					RefreshpopupGridByProductCode(myText);
				}
			}
		}

		private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByPartialProductName(string myPartialProductName)
		{
			// The second argument is true when the first option of
			// radioGroup_InnerSearchTypeInPartialName is selected; how that changes the match is
			// decided inside the data-access method.
			return m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(myPartialProductName, radioGroup_InnerSearchTypeInPartialName.SelectedIndex == 0);
		}

		private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
		{
			return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
		}

		private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
		{
			return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
		}

		/// <summary>
		/// Callers do not wait for this method. The code after each await resumes on the UI thread,
		/// which lets it set the grid's data source and columns directly.
		/// </summary>
		private async void RefreshpopupGridByProductCode(string myProductCode)
		{
			// The loading panel stays up during the query and is hidden only after the new data
			// source and columns are in place.
			gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
			List<ProductSearchInInvoiceFPopupContainerDapperDTO> myProductSearchInInvoiceFPopupContainerDapperDTOList = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
			// Only the code columns (the name search column searches by code here, as its label
			// says) and the technical code column run a query; any other column leaves the
			// list empty and the popup shows no rows.
			switch (focusedColumnInpopupContainerControl)
			{
				case "MultiSearchProductName":
				case "ProductCode":
					// Both the name column and the code column search by product code here; the
					// technical code column uses its own query.
					myProductSearchInInvoiceFPopupContainerDapperDTOList = await Task.Run(() =>
					{
						return GetproductByCode(myProductCode);
					});
					break;

				case "ProductFanniCode":
					myProductSearchInInvoiceFPopupContainerDapperDTOList = await Task.Run(() =>
					{
						return GetproductByFanniCode(myProductCode);
					});
					break;
			}
			gridControl_PopupContainerEdit_ProductCode.DataSource = myProductSearchInInvoiceFPopupContainerDapperDTOList;
			gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
			// PopulateColumns rebuilds the column set from the new data source, so the named
			// Columns lookups below depend on it having run.
			gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
			gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();
			// The saved layout is restored after the columns are rebuilt and before the hiding
			// below, so a saved layout cannot bring back the key columns or the restricted ones.
			if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
			{
				gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
			}
			// Hide necessary Columns
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.Product_AnbarId)].Visible = false;
			// Each hidden column also loses AllowShowHide and AllowFilter, so the user cannot show
			// it again from the column chooser or filter by it.
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.Product_AnbarId)].OptionsColumn.AllowShowHide = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.Product_AnbarId)].OptionsFilter.AllowFilter = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.AnbarId)].Visible = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.AnbarId)].OptionsColumn.AllowShowHide = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.AnbarId)].OptionsFilter.AllowFilter = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductId)].Visible = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductId)].OptionsColumn.AllowShowHide = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductId)].OptionsFilter.AllowFilter = false;
			// The technical code column stays visible only when its field name appears in
			// SplashForm._Kit.
			if (SplashForm._Kit.IndexOf(nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductFanniCode)) < 0)
			{
				gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductFanniCode)].Visible = false;
				gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductFanniCode)].OptionsColumn.AllowShowHide = false;
				gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductFanniCode)].OptionsFilter.AllowFilter = false;
			}
			// Hide some columns base on user permission
			if (!HomePageForm.CurrentUser_Data.SuperVisor)
			{
				// Non-supervisors lose the purchase price column unless ViewPhiKharid is set, and
				// lose the stock column unless ViewExist is set; the two checks are independent.
				if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
				{
					gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.PurchasePrice)].Visible = false;
					gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.PurchasePrice)].OptionsColumn.AllowShowHide = false;
					gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.PurchasePrice)].OptionsFilter.AllowFilter = false;
				}
				if (!HomePageForm.CurrentUser_Data.ViewExist)
				{
					gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.Exist)].Visible = false;
					gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.Exist)].OptionsColumn.AllowShowHide = false;
					gridView_PopupContainerEdit_ProductCode.Columns[
						nameof(ProductSearchInInvoiceFPopupContainerDapperDTO
							.Exist
						)].OptionsFilter
							.AllowFilter =
						false;
				}
			}
		}

		/// <summary>
		/// This method does the same work as the code refresh but always runs the partial-name
		/// query, so both bodies need the same edits when columns or permissions change.
		/// </summary>
		private async void RefreshpopupGridByPartialProductName(string myPartialProductName)
		{
			gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
			var myProductSearchInInvoiceFPopupContainerDapperDTOList = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
			// The empty list created above is replaced by the query result once the background
			// task finishes.
			myProductSearchInInvoiceFPopupContainerDapperDTOList = await Task.Run(() =>
			{
				return GetproductByPartialProductName(myPartialProductName);
			});
			gridControl_PopupContainerEdit_ProductCode.DataSource = myProductSearchInInvoiceFPopupContainerDapperDTOList;
			gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
			gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
			gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();
			if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
			{
				gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
			}
			// Hide necessary Columns
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.Product_AnbarId)].Visible = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.Product_AnbarId)].OptionsColumn.AllowShowHide = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.Product_AnbarId)].OptionsFilter.AllowFilter = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.AnbarId)].Visible = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.AnbarId)].OptionsColumn.AllowShowHide = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.AnbarId)].OptionsFilter.AllowFilter = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductId)].Visible = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductId)].OptionsColumn.AllowShowHide = false;
			gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductId)].OptionsFilter.AllowFilter = false;
			if (SplashForm._Kit.IndexOf(nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductFanniCode)) < 0)
			{
				gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductFanniCode)].Visible = false;
				gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductFanniCode)].OptionsColumn.AllowShowHide = false;
				gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductFanniCode)].OptionsFilter.AllowFilter = false;
			}
			// Hide some columns base on user permission
			if (!HomePageForm.CurrentUser_Data.SuperVisor)
			{
				if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
				{
					gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.PurchasePrice)].Visible = false;
					gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.PurchasePrice)].OptionsColumn.AllowShowHide = false;
					gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.PurchasePrice)].OptionsFilter.AllowFilter = false;
				}
				if (!HomePageForm.CurrentUser_Data.ViewExist)
				{
					gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.Exist)].Visible = false;
					gridView_PopupContainerEdit_ProductCode.Columns[nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.Exist)].OptionsColumn.AllowShowHide = false;
					gridView_PopupContainerEdit_ProductCode.Columns[
						nameof(ProductSearchInInvoiceFPopupContainerDapperDTO
							.Exist
						)].OptionsFilter
							.AllowFilter =
						false;
				}
			}
		}

		private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, CloseUpEventArgs e)
		{
			// Only a normal close that accepts the value inserts a row; any other close inserts
			// nothing and leaves the saved layout unchanged.
			if (e.CloseMode == PopupCloseMode.Normal && e.AcceptValue)
			{
				int rowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
				// Two sentinel handles are rejected, and IsDataRow excludes group and other
				// non-data rows, so only a real result row is read.
				if (rowHandle != int.MinValue && rowHandle != -2147483646 && gridView_PopupContainerEdit_ProductCode.IsDataRow(rowHandle))
				{
					// The id and code are read by field name from the focused popup row, even
					// though the id column is hidden from view.
					var myProduct_AnbarId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "Product_AnbarId"));
					string myProductCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "ProductCode"));
					// This is set before the record lookup, so it keeps the chosen id even when
					// the record turns out to be missing or inactive.
					Last_Product_AnbarId_Selected = myProduct_AnbarId;
					// The full record is reloaded by id, so the current database state, not the
					// popup row, decides whether the product can be added.
					Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(myProduct_AnbarId);
					if (myProduct_AnbarDATA == null)
					{
						// A sound plays only when this machine's SystemBeep setting is on. Any
						// playback failure is swallowed, so a missing sound file never blocks the
						// warning below.
						if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
						{
							try
							{
								Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
								Player.Play();
							}
							catch (Exception)
							{
							}
						}
						XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					// An inactive product is refused with a message that includes its name.
					if (!myProduct_AnbarDATA.TheProduct.IsActive)
					{
						XtraMessageBox.Show(this, $"کالای وارد شده غیر فعال می باشد\n{myProduct_AnbarDATA.TheProduct.ProductName}", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					// The code passed is the one read from the popup row; every other argument is
					// a fixed literal.
					insertProductIntoGridview(myProduct_AnbarDATA, myProduct_AnbarDATA.TheProduct.UOMId, 1m, myProductCode, true, false, 0m, false, 0, false, 0m);
					SelectActiveRowAndColumn();
					try
					{
						// The layout is saved only after a successful insert. If saving fails, the
						// exception message is shown, but the row is already inserted.
						gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
					}
					catch (Exception Ex)
					{
						XtraMessageBox.Show(this, Ex.Message);
					}
				}
			}
		}

		private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!(sender is PopupContainerEdit))
				return;
			// The handle comes from the main item grid, not the popup grid.
			int rowHandle = gridView1.FocusedRowHandle;
			if (rowHandle == int.MinValue || rowHandle == -2147483646)
				return;
			switch (e.KeyChar)
			{
				case '+':
					// The key is marked handled before the row check, so '+' never reaches the
					// editor text, even on a row without an item.
					e.Handled = true;
					if (!(gridView1.GetRow(rowHandle) is InvoicePItemGrid_DapperDATA))
						break;
					var myChangeRowFewInvoiceForm = new ChangeRowFewInvoiceForm();
					if (myChangeRowFewInvoiceForm.ShowDialog() == DialogResult.OK)
					{
						// The dialog's myNewFew value is applied to the focused row, and focus
						// then moves to the new item row for the next entry. The dialog is
						// disposed whether or not OK was pressed.
						CallFewChanged(rowHandle, myChangeRowFewInvoiceForm.myNewFew);
						GridView view = gridView1;
						view.GridControl.Focus();
						view.FocusedRowHandle = GridControl.NewItemRowHandle;
						view.SelectRow(GridControl.NewItemRowHandle);
					}
					myChangeRowFewInvoiceForm.Dispose();
					break;
			}
		}

		// QueryPopUp
		//RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey
		// Method of event handler
		private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
		{
			if (!(sender is GridLookUpEdit SourceGridLookUpEdit))
				return;

			// The popup opens on a keystroke only while the editor has no value. BeginInvoke
			// queues ShowPopup to run after the current key event finishes.
			if (SourceGridLookUpEdit.EditValue == null)
			{
				this.BeginInvoke(new Action(() => SourceGridLookUpEdit.ShowPopup()));
			}
		}

		private void RefreshNewModeProductListInRepositoryProductId()
		{
			GetMySetting();
			// The filter builds up by concatenation; for example, with negative sale off and
			// default warehouse 3 it becomes " where (Product.IsActive=1) AND (Exist>0) AND
			// (dbo.Product_Anbar.AnbarId =3) ".
			string myFilter = " where  (Product.IsActive=1)  ";
			if (!myPreInvoiceNegativeSale)
			{
				myFilter += " AND (Exist>0) ";
			}
			// If Foroosh was default set just one Anbar to sell
			if (ForoshHasDefaultAnbar && ForoshDefaultAnbarId > 0)
			{
				myFilter += $" AND (dbo.Product_Anbar.AnbarId ={ForoshDefaultAnbarId}) ";
			}
			// If user define AnbarAmani_InvoiceTahvil you can not sell it by this form
			if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
			{
				myFilter += $" AND (dbo.Product_Anbar.AnbarId <> {AnbarAmaniId_InvoiceTahvil}) ";
			}
			// Show all
			string myJoin = "";
			// An empty join string is passed here, while the edit-mode refresh passes a clause
			// tied to a pre-invoice id.
			List<ProductSearchInInvoicePDapperDTO> mylist = m_ProductDA.FindProductSearchInInvoicePDTOByDapper(myFilter, myJoin);
			repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = mylist;
			// The value member is Product_AnbarId, so that id is the editor value that
			// RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp receives in e.Value.
			repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = nameof(ProductSearchInInvoicePDapperDTO.Product_AnbarId);
			repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = nameof(ProductSearchInInvoicePDapperDTO.ProductName);
			repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
		}

		private void RefreshEditModeProductListInRepositoryProductId(int preInvoiceId)
		{
			GetMySetting();
			// This filter is built the same way as in
			// RefreshNewModeProductListInRepositoryProductId; only myJoin differs, so the two
			// methods need matching changes.
			string myFilter = " where  (Product.IsActive=1)  ";
			if (!myPreInvoiceNegativeSale)
			{
				myFilter += " AND (Exist>0) ";
			}
			// If Foroosh was default set just one Anbar to sell
			if (ForoshHasDefaultAnbar && ForoshDefaultAnbarId > 0)
			{
				myFilter += $" AND (dbo.Product_Anbar.AnbarId ={ForoshDefaultAnbarId}) ";
			}
			// If user define AnbarAmani_InvoiceTahvil you can not sell it by this form
			if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
			{
				myFilter += $" AND (dbo.Product_Anbar.AnbarId <> {AnbarAmaniId_InvoiceTahvil}) ";
			}
			// Show Just which is not registered in preinvoice
			string myJoin = $" WHERE (dbo.PreInvoiceItem.PreInvoiceId = {preInvoiceId})";
			// preInvoiceId is interpolated into the clause that is passed together with the
			// filter.
			List<ProductSearchInInvoicePDapperDTO> mylist = m_ProductDA.FindProductSearchInInvoicePDTOByDapper(myFilter, myJoin);
			repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = mylist;
			repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = nameof(ProductSearchInInvoicePDapperDTO.Product_AnbarId);
			repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = nameof(ProductSearchInInvoicePDapperDTO.ProductName);
			repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
		}

		// GridLookUpEdit_Product_AnbarId_Enter
		// Method of event handler
		private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
		{
			if (!(sender is GridLookUpEdit SourceGridLookUpEdit))
				return;
			// Entering the editor always opens its popup, deferred by BeginInvoke until focus
			// handling completes.
			this.BeginInvoke(new Action(() => SourceGridLookUpEdit.ShowPopup()));
		}

		private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Rows with index int.MinValue keep their default text; only the purchase price, sale
			// price and stock columns are reformatted through FixedMyNumber.
			if (e.ListSourceRowIndex != int.MinValue)
			{
				string fieldName = e.Column.FieldName;
				if (fieldName == nameof(ProductSearchInInvoicePDapperDTO.PurchasePrice) || fieldName == nameof(ProductSearchInInvoicePDapperDTO.SalePrice) || fieldName == nameof(ProductSearchInInvoicePDapperDTO.Exist))
				{
					e.DisplayText = $"{m_CommonDA.FixedMyNumber(e.Value.ToString())}";
				}
			}
		}

		// RepositoryProduct_AnbarId_CloseUp
		// Method of event handler
		private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
		{
			if (!(sender is GridLookUpEdit gridlookUpEdit))
				return;
			try
			{
				// The layout is saved on every close, including a cancel, before any of the value
				// checks.
				gridlookUpEdit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
			}
			catch (Exception Ex)
			{
				XtraMessageBox.Show(this, Ex.Message);
			}
			// A null value, a non-normal close or a rejected value stops here, after the layout
			// save.
			if (e.Value is null || e.CloseMode != PopupCloseMode.Normal || !e.AcceptValue)
				return;
			object row = gridlookUpEdit.Properties.GetRowByKeyValue(e.Value);
			if (row == null)
				return;
			// The key value must resolve to a ProductSearchInInvoicePDapperDTO row, or nothing
			// happens.
			var thisRow = row as ProductSearchInInvoicePDapperDTO;
			if (thisRow == null)
				return;
			object olddata = gridView1.GetRow(gridView1.FocusedRowHandle);
			// If the focused row already holds the same product-warehouse id, nothing is inserted
			// a second time.
			if (olddata is InvoicePItemGrid_DapperDATA tt && tt.Product_AnbarId == thisRow.Product_AnbarId) // for preventing clear grid on mouse mode
				return;
			Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);
			// The record is looked up by the row's warehouse and product id pair, unlike the popup
			// path, which looks it up by Product_AnbarId.
			Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(thisRow.AnbarId, thisRow.ProductId);
			if (myProduct_AnbarDATA == null)
			{
				if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
				{
					try
					{
						Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
						Player.Play();
					}
					catch (Exception)
					{
					}
				}
				XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (!myProduct_AnbarDATA.TheProduct.IsActive)
			{
				XtraMessageBox.Show(this, $"کالای وارد شده غیر فعال می باشد\n{myProduct_AnbarDATA.TheProduct.ProductName}", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The code passed here is the product's own ProductCode from the reloaded record, not
			// text typed by the user.
			insertProductIntoGridview(myProduct_AnbarDATA, myProduct_AnbarDATA.TheProduct.UOMId, 1m, myProduct_AnbarDATA.TheProduct.ProductCode, true, false, 0m, false, 0, false, 0m);
			// Both insertion paths finish by calling SelectActiveRowAndColumn after the row is
			// added.
			SelectActiveRowAndColumn();
		}
	}
}
