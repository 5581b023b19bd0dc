/*
 * Runs the cell editors of the invoice item grid (gridView1), whose rows are
 * InvoiceRItemGrid_DapperDATA. It filters keys in numeric cells, adds products by technical code
 * or from a product popup, reprices a row when its unit changes, and recomputes tax, duty and
 * total cells. Each handler reads the focused row, loads product, stock, unit and customer data
 * through the m_*DA objects, then writes cells with SetRowCellValue and hands off to
 * insertProductIntoGridview or CallPriceChanged. Shared state includes _KeyPressInInvoice,
 * Last_Product_AnbarId_Selected and a popup layout file that the product popup restores on open
 * and saves on close.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceR2Form : MySimpleBasedSizableForm
	{
        /// <summary>
        /// Key filter for the technical-code cell. It marks that typing happened in the invoice,
        /// and with DontShowSearchProduct on it asks before letting a code be typed over a row that
        /// already holds a product.
        /// </summary>
        private void RepositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!(sender is TextEdit))
			{
				return;
			}
            int focusedRowHandle = gridView1.FocusedRowHandle;
			// Skips the invalid handle (int.MinValue) and the DevExpress auto-filter row handle,
			// so typing in the filter row neither sets the flag nor raises the question.
			if (focusedRowHandle != int.MinValue && focusedRowHandle != -2147483646)
			{
				// The flag is set for every key in a real row, before and regardless of the
				// DontShowSearchProduct check.
				_KeyPressInInvoice = true;
				if (DontShowSearchProduct)
				{
					object focusedRowCellValue = gridView1.GetFocusedRowCellValue("ProductId");
					// ProductId is compared as text, so a null cell and an empty cell both count
					// as a row with no product.
					if (focusedRowCellValue != null && Convert.ToString(focusedRowCellValue) != "")
					{
						// -2147483647 is the DevExpress new-item row handle, so after confirming,
						// focus moves to the blank append row where a technical code can go; No
						// keeps the row and drops the key.
						if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
							gridView1.FocusedRowHandle = -2147483647;
						else
							e.Handled = true;
					}
				}
			}
		}

		/// <summary>
		/// Enter in the technical-code cell resolves the typed code to a stock item and adds it to
		/// the grid. This only happens for a blank row with DontShowSearchProduct on.
		/// </summary>
		private void RepositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete is swallowed for every sender, even before the type check below.
			if (e.KeyCode == Keys.Delete)
			{
				e.Handled = true;
			}
			if (!(sender is TextEdit textEdit))
			{
				return;
			}
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit.EditValue) == "")
                {
                    return;
                }
                // A row whose ProductId is already above 0 is left alone, so Enter only fills rows
                // that have no product yet.
                if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA && invoiceRItemGrid_DapperDATA.ProductId > 0)
                {
                    return;
                }
                // With DontShowSearchProduct off, Enter is not marked handled and the grid
                // processes it normally.
                if (DontShowSearchProduct)
                {
                    // Enter is marked handled before the lookups, so the grid ignores it even when
                    // the code is not found.
                    e.Handled = true;
                    // The same SafeFarsiStr result is used for both lookups below.
                    string fanniCode = SafeFarsiStr(Convert.ToString(textEdit.EditValue));
                    Product_AnbarDATA item = new Product_AnbarDATA();
                    // The product's own technical code is tried first. The product-code table is
                    // the fallback. Either source supplies the AnbarId and ProductId used to load
                    // the stock item.
                    ProductData simpleByFanniCode = m_ProductDA.GetSimpleByFanniCode(fanniCode);
                    if (simpleByFanniCode == null)
                    {
                        ProductCodeDATA byCode = m_ProductCodeDA.GetByCode(fanniCode);
                        // A code row with ProductId 0 is treated the same as no row.
                        if (byCode == null || byCode.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        item = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(byCode.AnbarId, byCode.ProductId);
                    }
                    else
                    {
                        item = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(simpleByFanniCode.AnbarId, simpleByFanniCode.ProductId);
                    }
                    // If no stock item exists for the pair, nothing is inserted and no message is
                    // shown.
                    if (item != null)
                    {
                        // Inserts with the product's default unit, quantity 1 and its product
                        // code. The arguments match the popup path in CloseUp except the first
                        // flag, which is false here and true there.
                        insertProductIntoGridview(item, item.TheProduct.UOMId, 1m, item.TheProduct.ProductCode, false, false, 0m, false, 0m);
                        SelectActiveRowAndColumn();
                    }
                }
            }
		}

		/// <summary>
		/// After a new unit is picked in the unit cell, rewrites FewInUOM, ProductCode, Price,
		/// DiscountPercent and MasrafkonandehPrice for the focused row, then calls CallPriceChanged
		/// with the new price.
		/// </summary>
		private void RepositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
		{
			if (!(sender is LookUpEdit lookUpEdit))
			{
				return;
			}
			// Convert.ToInt32 turns a null EditValue into 0.
			int num = Convert.ToInt32(lookUpEdit.EditValue);
            int focusedRowHandle = gridView1.FocusedRowHandle;
			if (!(gridView1.GetRow(focusedRowHandle) is InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA))
			{
				return;
			}
			// An id of 0 means the stock row no longer exists. The handler stops here, before any
			// cell is changed.
			if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(invoiceRItemGrid_DapperDATA.AnbarId, invoiceRItemGrid_DapperDATA.ProductId) == 0)
			{
				XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
				return;
			}
			// FewInUOM is the number of base units in the chosen unit. For example, a unit whose
			// Pro_UOM row has ConvertionFactor 12 gives 12. The base unit, or a unit with no
			// matching row, gives 1.
			decimal fewInUOM = 1m;
			if (invoiceRItemGrid_DapperDATA.BaseUOMId == num)
			{
				fewInUOM = 1m;
			}
			else
			{
				Pro_UOMDATA byProductId_UOMId = m_ProUOMDA.GetByProductId_UOMId(invoiceRItemGrid_DapperDATA.ProductId, num);
				// A returned row whose UOMId differs from the chosen unit is treated as no
				// conversion defined.
				if (byProductId_UOMId.UOMId == num)
				{
					fewInUOM = byProductId_UOMId.ConvertionFactor;
				}
				else
				{
					fewInUOM = 1m;
				}
			}
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", fewInUOM);
			decimal num2 = 0m;
			// The customer chosen in lookUpEdit_Customer decides the price source.
			CustomerData byIdByDapper = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
			Product_AnbarDATA byAnbarIdProductIdByDapper = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(invoiceRItemGrid_DapperDATA.AnbarId, invoiceRItemGrid_DapperDATA.ProductId);
			// For a sell type other than 1, the product's price for that sell type is used, and a
			// zero price brings up a warning. For sell type 1, a discounted sale price above 0
			// wins. Otherwise the purchase price is used when the customer has PriceByLastKharid,
			// and the sale price in every other case.
			if (byIdByDapper.SellTypeId != 1)
			{
				Pro_SellTypeDATA byProductId_SellTypeId = m_Pro_SellTypeDA.GetByProductId_SellTypeId(invoiceRItemGrid_DapperDATA.ProductId, byIdByDapper.SellTypeId);
				num2 = byProductId_SellTypeId.Price;
				if (byProductId_SellTypeId.Price == 0m)
				{
					XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
				}
			}
			else
			{
				if (byAnbarIdProductIdByDapper.TheProduct.IsSaleWithDiscount && byAnbarIdProductIdByDapper.TheProduct.SalePriceWithDiscount > 0m)
				{
					num2 = byAnbarIdProductIdByDapper.TheProduct.SalePriceWithDiscount;
				}
				else if (byIdByDapper.PriceByLastKharid)
				{
					num2 = byAnbarIdProductIdByDapper.TheProduct.PurchasePrice;
				}
				else
				{
					num2 = byAnbarIdProductIdByDapper.TheProduct.SalePrice;
				}
			}
			// The base unit takes its code, discount and consumer price from the product itself.
			// Any other unit takes them from its Pro_UOM row.
			if (invoiceRItemGrid_DapperDATA.BaseUOMId == num)
			{
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", byAnbarIdProductIdByDapper.TheProduct.ProductCode);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", num2);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", byAnbarIdProductIdByDapper.TheProduct.PercentDiscount);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "MasrafkonandehPrice", byAnbarIdProductIdByDapper.TheProduct.MasrafkonandehPrice);
				// CallPriceChanged runs only after Price, DiscountPercent and the other cells are
				// written, and it is given the same price.
				CallPriceChanged(gridView1.FocusedRowHandle, num2);
			}
			else
			{
				Pro_UOMDATA byProductId_UOMId2 = m_ProUOMDA.GetByProductId_UOMId(byAnbarIdProductIdByDapper.TheProduct.ProductId, num);
				if (byProductId_UOMId2.UOMId == num)
				{
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", byProductId_UOMId2.ProductCode);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", byProductId_UOMId2.PercentDiscount);
					// For a non-base unit, a sell type other than 1 keeps the sell-type price
					// num2. Sell type 1 uses the unit row's own SalePrice instead.
					if (byIdByDapper.SellTypeId != 1)
					{
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", num2);
						CallPriceChanged(gridView1.FocusedRowHandle, num2);
						if (num2 == 0m)
						{
							XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
						}
					}
					else
					{
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", byProductId_UOMId2.SalePrice);
						CallPriceChanged(gridView1.FocusedRowHandle, byProductId_UOMId2.SalePrice);
					}
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "MasrafkonandehPrice", byProductId_UOMId2.MasrafkonandehPrice);
				}
				else
				{
                    // With no unit row for the chosen unit, price and discount become 0.
                    // ProductCode and MasrafkonandehPrice keep their earlier values.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", 0);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
					CallPriceChanged(gridView1.FocusedRowHandle, 0m);
				}
			}
		}

		/// <summary>
		/// When the product popup closes, saves its layout. If a row was accepted by a normal
		/// close, loads that stock item and inserts it into the grid.
		/// </summary>
		private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
		{
			if (!(sender is GridLookUpEdit gridLookUpEdit))
			{
				return;
			}
			try
			{
				// The layout is saved on every close, including cancelled ones. A save failure
				// only shows the exception message and does not stop the handler.
				gridLookUpEdit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
			// Cancelled closes, empty values and values that do not map to a
			// ProductSearchInInvoiceFDapperDTO row end here.
			if (e.Value == null || e.CloseMode != PopupCloseMode.Normal || !e.AcceptValue || !(gridLookUpEdit.Properties.GetRowByKeyValue(e.Value) is ProductSearchInInvoiceFDapperDTO productSearchInInvoiceFDapperDTO))
			{
				return;
			}
            // Picking the same stock row that the focused row already holds does nothing, so the
            // item is not inserted a second time.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA && invoiceRItemGrid_DapperDATA.Product_AnbarId == productSearchInInvoiceFDapperDTO.Product_AnbarId)
			{
				return;
			}
			// Remembered so QueryPopUp can preselect it the next time the popup opens on the
			// new-item row.
			Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);
			Product_AnbarDATA byAnbarIdProductIdByDapper = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productSearchInInvoiceFDapperDTO.AnbarId, productSearchInInvoiceFDapperDTO.ProductId);
			if (byAnbarIdProductIdByDapper == null)
			{
				// The sound plays only when the per-machine setting SystemBeep is on for this
				// lower-cased host name. Any error while playing is ignored.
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
				XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				return;
			}
			// A product found but inactive is refused with its name shown.
			if (!byAnbarIdProductIdByDapper.TheProduct.IsActive)
			{
				XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + byAnbarIdProductIdByDapper.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				return;
			}
			insertProductIntoGridview(byAnbarIdProductIdByDapper, byAnbarIdProductIdByDapper.TheProduct.UOMId, 1m, byAnbarIdProductIdByDapper.TheProduct.ProductCode, true, false, 0m, false, 0m);
			SelectActiveRowAndColumn();
		}

		/// <summary>
		/// Before the product popup opens, optionally preselects the last chosen item, rebuilds the
		/// popup columns, restores the saved layout and hides columns according to kit, user rights
		/// and TAG_CODE.
		/// </summary>
		private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
		{
			if (!(sender is GridLookUpEdit gridLookUpEdit))
			{
				return;
			}
			gridLookUpEdit.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;
            // On the new-item row after an earlier pick, sets that item as the editor value and
            // sends one Backspace keystroke to the focused control.
            if (gridView1.FocusedRowHandle == -2147483647 && Last_Product_AnbarId_Selected > 0)
            {
                gridLookUpEdit.EditValue = Last_Product_AnbarId_Selected;
                SendKeys.Send("{BACKSPACE}");
            }
			gridLookUpEdit.Properties.PopulateViewColumns();
			// The saved layout is restored after the rebuild and before the columns are hidden
			// below, so the visibility rules always override whatever layout the user saved.
			if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
			{
				gridLookUpEdit.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
			}
			if (gridLookUpEdit.Properties.PopupView.Columns.Count > 0)
			{
				// The three key columns are hidden, cannot be shown again from the column chooser
				// and cannot be filtered.
				gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
				gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
				gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
				gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].Visible = false;
				gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
				gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
				gridLookUpEdit.Properties.PopupView.Columns["ProductId"].Visible = false;
				gridLookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
				gridLookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;
				// ProductFanniCode is hidden unless SplashForm._Kit contains that text.
				if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
				{
					gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
					gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
					gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
				}
				// Supervisors see every column. Other users lose PurchasePrice without
				// ViewPhiKharid and Exist without ViewExist.
				if (!HomePageForm.CurrentUser_Data.SuperVisor)
				{
					if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
					{
						gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
						gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
						gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
					}
					if (!HomePageForm.CurrentUser_Data.ViewExist)
					{
						gridLookUpEdit.Properties.PopupView.Columns["Exist"].Visible = false;
						gridLookUpEdit.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
						gridLookUpEdit.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
					}
				}
				// AnbarName is hidden only for the TAG_CODE values 10, 11, 20 and 21.
				switch (HomePageForm.TAG_CODE)
				{
				case "10":
				case "11":
				case "20":
				case "21":
					gridLookUpEdit.Properties.PopupView.Columns["AnbarName"].Visible = false;
					gridLookUpEdit.Properties.PopupView.Columns["AnbarName"].OptionsColumn.AllowShowHide = false;
					gridLookUpEdit.Properties.PopupView.Columns["AnbarName"].OptionsFilter.AllowFilter = false;
					break;
				}
			}
		}

		/// <summary>
		/// Rebuilds the unit popup columns each time it opens, then hides the id and renames the
		/// caption of the name column.
		/// </summary>
		private void RepositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
		{
			LookUpEdit obj = sender as LookUpEdit;
			obj.Properties.PopulateColumns();
			if (obj.Properties.Columns.Count > 0)
			{
				obj.Properties.Columns["UOMId"].Visible = false;
				// ShenasehInTAX stays visible only when _Kit contains "Moaddian".
				if (SplashForm._Kit.IndexOf("Moaddian") < 0)
				{
					obj.Properties.Columns["ShenasehInTAX"].Visible = false;
				}
				obj.Properties.Columns["UOMName"].Caption = "نام واحد";
			}
		}

		/// <summary>
		/// Sets the row price to the purchase price plus myvalue percent, then recomputes the cells
		/// that follow from it. For example, PurchasePrice 1000 and myvalue 20 give Price 1200, and
		/// Few 3 gives SubTotalPrice 3600.
		/// </summary>
		private void CallPercentFromKharidChanged(int rowHandle, decimal myvalue)
		{
            if (!(gridView1.GetRow(rowHandle) is InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA))
            {
                return;
            }
            // The markup is applied to the row's stored PurchasePrice, not to the current Price.
            decimal num = invoiceRItemGrid_DapperDATA.PurchasePrice + myvalue * invoiceRItemGrid_DapperDATA.PurchasePrice / 100m;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", num);
            decimal num2 = invoiceRItemGrid_DapperDATA.Few * num;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SubTotalPrice", num2);
            ProductInRowInvoiceFDATA productInRowInvoiceF = m_ProductDA.GetProductInRowInvoiceF(invoiceRItemGrid_DapperDATA.ProductId);
            if (productInRowInvoiceF == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else
            {
                // Continuing the example: DiscountPercent 10 gives DiscountValue 360 and
                // TotalBeforMaliatAvarez 3240. A DiscountPercent of 0 leaves the existing
                // DiscountValue untouched.
                if (invoiceRItemGrid_DapperDATA.DiscountPercent > 0m)
                {
                    // ForceDiscountByValue uses the product's fixed per-unit discount times Few
                    // instead of the percentage.
                    if (productInRowInvoiceF.ForceDiscountByValue)
                    {
                        invoiceRItemGrid_DapperDATA.DiscountValue = invoiceRItemGrid_DapperDATA.Few * productInRowInvoiceF.DiscountValue;
                    }
                    else
                    {
                        invoiceRItemGrid_DapperDATA.DiscountValue = invoiceRItemGrid_DapperDATA.SubTotalPrice * invoiceRItemGrid_DapperDATA.DiscountPercent / 100m;
                    }
                }
                gridView1.SetRowCellValue(rowHandle, "DiscountValue", invoiceRItemGrid_DapperDATA.DiscountValue);
                invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez = invoiceRItemGrid_DapperDATA.SubTotalPrice - invoiceRItemGrid_DapperDATA.DiscountValue;
                gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez);
                // Both are reset first, so a product without Include_MaliatAvarez ends with zero
                // tax and duty. With Maliat 9 and Avarez 3 on 3240, they become 291.6 and 97.2,
                // and TotalPrice becomes 3628.8.
                invoiceRItemGrid_DapperDATA.Maliat = 0m;
                invoiceRItemGrid_DapperDATA.Avarez = 0m;
                if (productInRowInvoiceF.Include_MaliatAvarez)
                {
                    invoiceRItemGrid_DapperDATA.Maliat = productInRowInvoiceF.Maliat * invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100m;
                    invoiceRItemGrid_DapperDATA.Avarez = productInRowInvoiceF.Avarez * invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100m;
                }
                gridView1.SetRowCellValue(rowHandle, "Maliat", invoiceRItemGrid_DapperDATA.Maliat);
                gridView1.SetRowCellValue(rowHandle, "Avarez", invoiceRItemGrid_DapperDATA.Avarez);
                invoiceRItemGrid_DapperDATA.TotalPrice = invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez + invoiceRItemGrid_DapperDATA.Maliat + invoiceRItemGrid_DapperDATA.Avarez;
                gridView1.SetRowCellValue(rowHandle, "TotalPrice", invoiceRItemGrid_DapperDATA.TotalPrice);
                // A zero price writes _EshantionText as the description. A nonzero price clears
                // the whole description if it contains that text.
                if (invoiceRItemGrid_DapperDATA.Price == 0m)
                {
                    invoiceRItemGrid_DapperDATA.Description = _EshantionText;
                }
                else if (invoiceRItemGrid_DapperDATA.Description.IndexOf(_EshantionText) >= 0)
                {
                    invoiceRItemGrid_DapperDATA.Description = "";
                }
                gridView1.SetRowCellValue(rowHandle, "Description", invoiceRItemGrid_DapperDATA.Description);
            }
		}

		/// <summary>
		/// Rebuilds the warehouse popup columns each time it opens and leaves only the renamed
		/// AnbarName visible.
		/// </summary>
		private void RepositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
		{
			LookUpEdit obj = sender as LookUpEdit;
			obj.Properties.PopulateColumns();
			if (obj.Properties.Columns.Count > 0)
			{
				obj.Properties.Columns["AnbarId"].Visible = false;
				obj.Properties.Columns["AnbarAddress"].Visible = false;
				obj.Properties.Columns["Description"].Visible = false;
				obj.Properties.Columns["AnbarName"].Caption = "نام انبار";
			}
		}

		/// <summary>
		/// Allows only digits and Backspace, so no decimal point. char.IsNumber also accepts
		/// non-Latin digits such as Arabic-Indic ones.
		/// </summary>
		private void RepositoryItemTextEdit_MasrafkonandehPrice_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Same as the consumer-price filter, but '.' is also allowed so a fractional duty can be
		/// typed.
		/// </summary>
		private void RepositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// An empty cell is skipped. Any other text is converted with Convert.ToDecimal and passed
		/// to CallAvarezChanged for the focused row.
		/// </summary>
		private void RepositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
		{
			if (!(sender is TextEdit textEdit))
			{
				return;
			}
			if (Convert.ToString(textEdit.EditValue) == "")
			{
				return;
			}
			decimal myvalue = Convert.ToDecimal(textEdit.EditValue);
            CallAvarezChanged(gridView1.FocusedRowHandle, myvalue);
		}

		/// <summary>
		/// TotalPrice becomes SubTotalPrice + Maliat + the new duty − DiscountValue. For example,
		/// 3600 + 291.6 + 100 − 360 gives 3631.6. Only the TotalPrice cell is written.
		/// </summary>
		private void CallAvarezChanged(int rowHandle, decimal myvalue)
		{
			if (!(gridView1.GetRow(rowHandle) is InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA))
			{
				return;
			}
			invoiceRItemGrid_DapperDATA.TotalPrice = invoiceRItemGrid_DapperDATA.SubTotalPrice + invoiceRItemGrid_DapperDATA.Maliat + myvalue - invoiceRItemGrid_DapperDATA.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", invoiceRItemGrid_DapperDATA.TotalPrice);
		}

		private void RepositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		private void RepositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
		{
			if (!(sender is TextEdit textEdit))
			{
				return;
			}
			if (Convert.ToString(textEdit.EditValue) == "")
			{
				return;
			}
			decimal myvalue = Convert.ToDecimal(textEdit.EditValue);
			CallMaliatChanged(gridView1.FocusedRowHandle, myvalue);
		}

		/// <summary>
		/// Mirrors CallAvarezChanged with the new tax taking Maliat's place and the row's stored
		/// Avarez used as-is.
		/// </summary>
		private void CallMaliatChanged(int rowHandle, decimal myvalue)
		{
			if (!(gridView1.GetRow(rowHandle) is InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA))
			{
				return;
			}
			invoiceRItemGrid_DapperDATA.TotalPrice = invoiceRItemGrid_DapperDATA.SubTotalPrice + myvalue + invoiceRItemGrid_DapperDATA.Avarez - invoiceRItemGrid_DapperDATA.DiscountValue;
			gridView1.SetRowCellValue(rowHandle, "TotalPrice", invoiceRItemGrid_DapperDATA.TotalPrice);
		}

		/// <summary>
		/// Discount amount accepts whole digits and Backspace only.
		/// </summary>
		private void RepositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// A non-empty value is converted and passed to CallDiscountValueChanged for the focused
		/// row.
		/// </summary>
		private void RepositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
		{
			if (!(sender is TextEdit textEdit))
			{
				return;
			}
			if (Convert.ToString(textEdit.EditValue) == "")
			{
				return;
			}
			decimal myvalue = Convert.ToDecimal(textEdit.EditValue);
			CallDiscountValueChanged(gridView1.FocusedRowHandle, myvalue);
		}

		/// <summary>
		/// Discount percent also accepts '.', so fractional percentages can be typed.
		/// </summary>
		private void RepositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// The price popup hides Pro_SellTypeId and shows Price with format N0: no decimals, with
		/// group separators.
		/// </summary>
		private void RepositoryItemLookUpEdit_Price_QueryPopUp(object sender, CancelEventArgs e)
		{
			LookUpEdit obj = sender as LookUpEdit;
			obj.Properties.PopulateColumns();
			if (obj.Properties.Columns.Count > 0)
			{
				obj.Properties.Columns["Pro_SellTypeId"].Visible = false;
				obj.Properties.Columns["Price"].FormatString = "N0";
				obj.Properties.Columns["Price"].FormatType = DevExpress.Utils.FormatType.Numeric;
			}
		}

		private void RepositoryItemLookUpEdit_Price_EditValueChanged(object sender, EventArgs e)
		{
			if (!(sender is LookUpEdit lookUpEdit))
			{
				return;
			}
			if (Convert.ToString(lookUpEdit.EditValue) == "")
			{
				return;
			}
			// A value ending in '.' is still being typed, so conversion waits until a digit
			// follows.
			if (Convert.ToString(lookUpEdit.EditValue).EndsWith("."))
			{
				return;
			}
			// The converted price goes to CallPriceChanged for the focused row.
			decimal myvalue = Convert.ToDecimal(lookUpEdit.EditValue);
            CallPriceChanged(gridView1.FocusedRowHandle, myvalue);
            // A price refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceRItemGrid_DapperDATA _row && _row.Price != myvalue)
                lookUpEdit.EditValue = _row.Price;
		}
	}
}
