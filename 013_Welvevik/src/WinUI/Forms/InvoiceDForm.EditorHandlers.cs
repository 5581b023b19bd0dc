/*
 * Handles events for an invoice-entry form whose main grid, gridView1, holds
 * InvoiceDItemGrid_DapperDATA rows, along with a product-code popup grid, menu buttons and lookup
 * editors inside grid cells. Grid handlers change only the focused row. After the unit, price,
 * discount or quantity of a row changes, they call CallPriceChanged, CallDiscountPercentChanged or
 * CallFewChanged. Lookups read products, units, customers and sell types through the m_*DA
 * objects. Several flows depend on shared form state: NewMode picks between new-invoice and
 * edit-invoice behaviour, InvoiceAutoSaveId links the form to an autosave record,
 * my_SpeedInvoiceDATA receives the chosen discount code, and SplashForm._Kit switches features on
 * and off by substring checks.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceDForm : MySimpleBasedSizableForm
	{
		/// <summary>
		/// Runs only when the second-monitor form exists. With more than one screen attached, it
		/// collapses that form's split container so that only Panel2 is visible.
		/// </summary>
		private void SecondMonitorForm_Exit()
		{
			if (HomePageForm.frmSecondMonitorFrom == null)
			{
				return;
			}
			if (Screen.AllScreens.Length > 1)
			{
				HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
			}
		}

		private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
		{
			if (e.FocusedColumn == null)
			{
				return;
			}
			// When focus enters the Few cell, a negative quantity is made positive. For example,
			// -3 is stored back as 3 after FixedMyNumber_Dot formats it.
			if (e.FocusedColumn.FieldName == "Few")
			{
				GridView view = gridView1;
				int focusedRowHandle = view.FocusedRowHandle;
				InvoiceDItemGrid_DapperDATA row = view.GetRow(focusedRowHandle) as InvoiceDItemGrid_DapperDATA;
				// The focused handle can point at a row that is not a data item, such as a group
				// row. In that case GetRow's as-cast yields null and nothing is changed.
				if (row == null)
				{
					return;
				}
				decimal newValue = Math.Abs(row.Few);
				string upgradedData = m_CommonDA.FixedMyNumber_Dot(newValue.ToString());
				view.SetRowCellValue(focusedRowHandle, "Few", upgradedData);
			}
		}

		private void barButtonItem_Exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Close();
		}

		private void buttonEdit_InvoiceDescription_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			InvoiceCommentClick();
		}

		private void InvoiceCommentClick()
		{
			InvoiceCommentsList invoiceCommentsList = new InvoiceCommentsList(isSelect: true);
			if (invoiceCommentsList.ShowDialog() == DialogResult.OK)
			{
				((BaseEdit)buttonEdit_InvoiceDescription).EditValue = invoiceCommentsList.myInvoiceCommentsData.InvoiceComment;
			}
		}

		private void buttonEdit_InvoiceDescription_EditValueChanged(object sender, EventArgs e)
		{
			// The description is written to the autosave record only after one exists, meaning its
			// id is positive. Edits made before that are not persisted here.
			if (InvoiceAutoSaveId > 0)
			{
				m_InvoiceAutoSaveDA.UpdateDescription(InvoiceAutoSaveId, Convert.ToString(((BaseEdit)buttonEdit_InvoiceDescription).EditValue));
			}
		}

		private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			if (sender is GridView)
			{
				// Indicator cells are numbered 1-based: handle 0 shows "1" and handle 4 shows "5".
				// Negative handles, such as group or new-item rows, keep their default text.
				if (e.Info.IsRowIndicator && e.RowHandle >=0)
				{
					e.Info.DisplayText = (e.RowHandle + 1).ToString();
				}
			}

		}

		private void barButtonItem_RestLocation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				RestInvoiceLocationList sForm = new RestInvoiceLocationList(isSpeedInvoice: false);
				sForm.ShowDialog();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
		}

		private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ChangeSpecification();
		}

		private void barButtonItem_CallerIdReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				CallerIdLogList sForm = new CallerIdLogList();
				sForm.ShowDialog();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
		}

		private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
		{
			// F3 closes the popup without searching. Return runs a search on the trimmed text.
			// Blank or whitespace-only input is ignored.
			if (e.KeyCode == Keys.F3)
			{
				popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
			}
			if (e.KeyCode == Keys.Return)
			{
				if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
				{
					return;
				}
				string findProductCode = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
				RefreshpopupGrid(findProductCode);
				// Focus moves into the result grid so that its KeyDown handler receives the next
				// Return or F3 and closes the popup.
				gridControl_PopupContainerEdit_ProductCode.Select();
			}
		}

		private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			// Calls that have no underlying list row, signalled by int.MinValue, keep their
			// default text. Only the three numeric price and stock columns are reformatted through
			// FixedMyNumber.
			if (e.ListSourceRowIndex != int.MinValue)
			{
				string FieldName = e.Column.FieldName;
				if (((FieldName == "PurchasePrice") || (FieldName == "SalePrice")) || (FieldName == "Exist"))
				{
					e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
				}
			}
		}

		private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// After the user confirms, the saved bar, popup-grid, layout-control, main-grid and
			// dock layout files are all deleted. The flag is set before Close, so it is already
			// true while the form's closing code runs.
			if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				File.Delete(myBarLayout);
				File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
				File.Delete(myMaliLayoutControl);
				File.Delete(SavedGridViewLayoutFileName);
				File.Delete(myDockLayout);
				_RestoreFormClick = true;
				Close();
			}
		}

		private void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			gridView1.ShowRibbonPrintPreview();
		}

		private void barButtonItem_Font_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The dialog is reset to Tahoma 8.25 every time it opens, not to the current grid
			// font.
			Font nFont = new Font("Tahoma", 8.25f, FontStyle.Regular);
			fontDialog1.Font = nFont;
			if (fontDialog1.ShowDialog() == DialogResult.OK)
			{
				gridView1.Appearance.Row.Font = fontDialog1.Font;
				gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
				gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;
				gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = fontDialog1.Font;
				gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = fontDialog1.Font;
				gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = fontDialog1.Font;
				// Only the popup grid's layout, with its new fonts, is saved here. gridView1's
				// font change is applied but not written to a file in this handler.
				gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
			}
		}

		private void simpleButton_DiscountCode_Click(object sender, EventArgs e)
		{
			// A discount code is only offered when the payable amount is positive. Zero or
			// negative amounts stop here with a message.
			if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) <= 0m)
			{
				XtraMessageBox.Show("کاربر گرامی :\n\nمبلغ قابل پرداخت ، معتبر نمی باشد");
				return;
			}
			SpeedInvoiceDATA tempSpeedInvoiceDATA = my_SpeedInvoiceDATA;
			string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
			tempSpeedInvoiceDATA.StartDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
			tempSpeedInvoiceDATA.StartTime = m_CommonDA.CurrentTimeLong();
			// Formatting with N0 and parsing back rounds the total to a whole number. For example,
			// 12345.6 becomes "12,346" and then 12346 under a culture that uses comma grouping.
			tempSpeedInvoiceDATA.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_TotalPrice.EditValue)));


			DiscountCodeInInvoiceSForm DiscountForm = new DiscountCodeInInvoiceSForm(tempSpeedInvoiceDATA);
			if (DiscountForm.ShowDialog() == DialogResult.OK)
			{
				DiscountCodeDapperDATA TheDiscountCode = DiscountForm.my_DiscountCode;
				DiscountCodeItemDapperDATA TheDiscountCodeItemData = DiscountForm.my_DiscountCodeItemData;
				DiscountCodeCusomerDapperDATA TheDiscountCodeCusomer = DiscountForm.my_DiscountCodeCusomer;
				// Only DiscountTarhId 1 fills the discount editors. Any other value just stores
				// the code objects below. For a percent group, BaseValue goes into the percent
				// editor. Otherwise the percent is cleared to 0 and BaseValue, rounded to a whole
				// amount, goes into the amount editor.
				if (TheDiscountCode.TheDiscountGroup.DiscountTarhId == 1)
				{
					if (TheDiscountCode.TheDiscountGroup.DiscountByPercent)
					{
						textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(TheDiscountCode.TheDiscountGroup.BaseValue));
					}
					else
					{
						textEdit_DiscountDarsad.EditValue = 0;
						textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", TheDiscountCode.TheDiscountGroup.BaseValue));
					}
				}
				// The chosen code, item and customer objects are kept on the invoice data so that
				// they travel with it after the dialog closes.
				my_SpeedInvoiceDATA.my_DiscountCode = TheDiscountCode;
				my_SpeedInvoiceDATA.my_DiscountCodeItemData = TheDiscountCodeItemData;
				my_SpeedInvoiceDATA.my_DiscountCodeCusomer = TheDiscountCodeCusomer;
			}
		}

		private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
		{
			// The cursor position is converted to grid-control coordinates, so a double-click
			// closes the popup only when it lands on a data row, not on headers or empty space.
			GridHitInfo hitInfo = gridView_PopupContainerEdit_ProductCode.CalcHitInfo(gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position));
			if (!hitInfo.InDataRow)
			{
				return;
			}
			popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
		}

		private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
			{
				popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
			}
		}

		private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
		{
			popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
		}

		private void simpleButton_NahveyeLandevan_Click(object sender, EventArgs e)
		{
			NahveyeLandevani(Convert.ToDecimal(textEdit_GhabelePardakht.EditValue));
		}

		private void NahveyeLandevani(decimal _TotalInvoice)
		{
			// The dialog opens only when the payable editor holds a positive amount. The amount
			// passed in is what the dialog receives.
			if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) > 0m)
			{
				SpeedInvoice_NahveyeLandevaniForm nForm = new SpeedInvoice_NahveyeLandevaniForm(_TotalInvoice);
				nForm.ShowDialog();
			}
		}

		private void ChangeSpecification()
		{
			// Only users who have EditProduct or SuperVisor rights may open the product editor.
			// Everyone else returns silently.
			if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor)
			{
				return;
			}
			// The editor runs only when IndexOf returns 0 or less, that is, when "SubServer" is
			// absent from _Kit or begins it.
			if (SplashForm._Kit.IndexOf("SubServer") <= 0)
			{
				object myAnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
				object myProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

				// Both keys must be present on the focused row. An empty row, such as the new-item
				// row before a product is chosen, yields empty strings and is skipped.
				if (Convert.ToString(myAnbarId) != "" && Convert.ToString(myProductId) != "")
				{
					int AnbarId = Convert.ToInt32(myAnbarId);
					int ProductId = Convert.ToInt32(myProductId);
					Product_AnbarDATA aProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
					if (aProduct_Anbar != null)
					{
						// This Model marker selects the service-product editor. Every other model
						// opens the regular product editor.
						if (aProduct_Anbar.TheProduct.Model == "#*Not_Article*#")
						{
							ProductKhadamatForm pfrom = new ProductKhadamatForm(aProduct_Anbar, true);
							pfrom.ShowDialog();
						}
						else
						{
							ProductForm pfrom = new ProductForm(aProduct_Anbar, true);
							pfrom.ShowDialog();
						}
						// After editing, the product list in the grid's product editor is reloaded
						// from the new-mode source or from this invoice's items, so the changed
						// specification shows up.
						if (NewMode)
						{
							RefreshNewModeProductListInRepositoryProductId();
							return;
						}
						RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
					}
					else
					{
						XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
					}
				}
			}
		}

		private void SearchByAllProductCodeList()
		{
		}

		private void barButtonItem_DelRowComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int FocusedRowhandle = gridView1.FocusedRowHandle;
			// Excludes int.MinValue, the invalid row handle, and -2147483646, the auto-filter row
			// handle, and also requires a data row before the row's Description is cleared.
			if (FocusedRowhandle != int.MinValue && FocusedRowhandle != -2147483646 && gridView1.IsDataRow(FocusedRowhandle))
			{
				gridView1.SetRowCellValue(FocusedRowhandle, "Description", "");
			}
		}

		private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
		{
			LookUpEdit lookUpEdit = sender as LookUpEdit;
			if (lookUpEdit == null)
			{
				return;
			}
			// UOMId is stored first, then the row's anbar and product ids are read back to price
			// the chosen unit.
			gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", Convert.ToInt32(lookUpEdit.EditValue));
			object myAnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["AnbarId"]);
			object myProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]);
			if (Convert.ToString(myAnbarId) != "" && Convert.ToString(myProductId) != "")
			{
				int AnbarId = Convert.ToInt32(myAnbarId);
				int ProductId = Convert.ToInt32(myProductId);
				Product_AnbarDATA aProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
				if (aProduct_Anbar == null)
				{
					XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
					return;
				}
				var BaseUOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "BaseUOMId"));
				decimal myFewInUOM = 1m;
				// The conversion factor is 1 for the base unit. For another unit it comes from the
				// product-unit record, and it falls back to 1 when that record's UOMId does not
				// match the selected unit. For example, selecting a box unit with ConvertionFactor
				// 12 stores FewInUOM = 12.
				if (BaseUOMId == Convert.ToInt32(lookUpEdit.EditValue))
					myFewInUOM = 1m;
				else
				{
					var myPro_UOM = m_ProUOMDA.GetByProductId_UOMId(ProductId, Convert.ToInt32(lookUpEdit.EditValue));
					if (myPro_UOM.UOMId == Convert.ToInt32(lookUpEdit.EditValue))
						myFewInUOM = myPro_UOM.ConvertionFactor;
					else
						myFewInUOM = 1m;
				}
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", myFewInUOM);



				decimal SalePrice = 0;
				CustomerData aCustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
				// Price is chosen in this order. A sell type other than 1 uses that sell type's
				// price, which may be 0 with a warning. Otherwise the discounted sale price is
				// used if it is enabled and positive, then the purchase price for customers priced
				// by last purchase, and finally the plain sale price.
				if (aCustomerData.SellTypeId != 1)
				{
					Pro_SellTypeDATA aPro_SellType = m_Pro_SellTypeDA.GetByProductId_SellTypeId(aProduct_Anbar.ProductId, aCustomerData.SellTypeId);
					if (aPro_SellType != null)
					{
						SalePrice = aPro_SellType.Price;
						if (SalePrice == 0m)
						{
							XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
						}
					}
					else
					{
						SalePrice = 0m;
						XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
					}
				}
				else if (aProduct_Anbar.TheProduct.IsSaleWithDiscount && aProduct_Anbar.TheProduct.SalePriceWithDiscount > 0m)
				{
					SalePrice = aProduct_Anbar.TheProduct.SalePriceWithDiscount;
				}
				else if (aCustomerData.PriceByLastKharid)
				{
					SalePrice = aProduct_Anbar.TheProduct.PurchasePrice;
				}
				else
				{
					SalePrice = aProduct_Anbar.TheProduct.SalePrice;
				}
				// For the base unit, the row takes the product's own code, the price chosen above
				// and the product's discount percent. Each Call*Changed call follows its
				// SetRowCellValue so that dependent row values are recomputed.
				if (BaseUOMId == Convert.ToInt32(lookUpEdit.EditValue))
				{
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", aProduct_Anbar.TheProduct.ProductCode);
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", SalePrice);
					CallPriceChanged(gridView1.FocusedRowHandle, SalePrice);
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", aProduct_Anbar.TheProduct.PercentDiscount);
					CallDiscountPercentChanged(gridView1.FocusedRowHandle, aProduct_Anbar.TheProduct.PercentDiscount);
					return;
				}
				Pro_UOMDATA aPro_UOM = m_ProUOMDA.GetByProductId_UOMId(aProduct_Anbar.TheProduct.ProductId, Convert.ToInt32(lookUpEdit.EditValue));
				// For another unit with a matching product-unit record, the code and discount come
				// from that record. The price is the sell-type price for a sell type other than 1,
				// and otherwise the record's own SalePrice, not the product-level price chosen
				// above.
				if (aPro_UOM.UOMId == Convert.ToInt32(lookUpEdit.EditValue))
				{
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", aPro_UOM.ProductCode);
					if (aCustomerData.SellTypeId != 1)
					{
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", SalePrice);
						CallPriceChanged(gridView1.FocusedRowHandle, SalePrice);
						if (SalePrice == 0m)
						{
							XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
						}
					}
					else
					{
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", aPro_UOM.SalePrice);
						CallPriceChanged(gridView1.FocusedRowHandle, aPro_UOM.SalePrice);
					}
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", aPro_UOM.PercentDiscount);
					CallDiscountPercentChanged(gridView1.FocusedRowHandle, aPro_UOM.PercentDiscount);
				}
				else
				{
					// If no matching unit record is found, price and discount are both zeroed, and
					// the change handlers still run so that totals follow.
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", 0);
					CallPriceChanged(gridView1.FocusedRowHandle, 0m);
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
					CallDiscountPercentChanged(gridView1.FocusedRowHandle, 0m);
				}
			}
		}

		private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
		{
			LookUpEdit lookUpEdit = sender as LookUpEdit;
			if (lookUpEdit != null)
			{
				// PopulateColumns rebuilds the columns on every popup, so the hiding and caption
				// settings have to be applied again each time. They are applied only when the
				// rebuild produced columns.
				lookUpEdit.Properties.PopulateColumns();
				if (lookUpEdit.Properties.Columns.Count > 0)
				{
					lookUpEdit.Properties.Columns["UOMId"].Visible = false;
					// The ShenasehInTAX column stays visible only when _Kit contains "Moaddian".
					if (SplashForm._Kit.IndexOf("Moaddian") < 0)
					{
						lookUpEdit.Properties.Columns["ShenasehInTAX"].Visible = false;
					}
					lookUpEdit.Properties.Columns["UOMName"].Caption = "نام واحد";
				}
			}
		}

		private void repositoryItemLookUpEdit_AnbarName_EditValueChanged(object sender, EventArgs e)
		{
			LookUpEdit lookUpEdit = sender as LookUpEdit;
			if (lookUpEdit != null)
			{
				int ByEditValue_AnbarID = Convert.ToInt32(lookUpEdit.EditValue);
				// The selected anbar id is written straight into the focused row with no further
				// lookup.
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "AnbarId", ByEditValue_AnbarID);
			}
		}

		private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
		{
			LookUpEdit lookUpEdit = sender as LookUpEdit;
			if (lookUpEdit != null)
			{
				lookUpEdit.Properties.PopulateColumns();
				if (lookUpEdit.Properties.Columns.Count > 0)
				{
					lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
					lookUpEdit.Properties.Columns["AnbarAddress"].Visible = false;
					lookUpEdit.Properties.Columns["Description"].Visible = false;
					lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
				}
			}
		}

		private void RepositoryItemLookUpEdit_AnbarName_Validating(object sender, CancelEventArgs e)
		{
			LookUpEdit lookUpEdit = sender as LookUpEdit;
			if (lookUpEdit == null)
			{
				return;
			}
			// When an existing invoice is being edited, rows already saved (SpeedInvoiceItemId >
			// 0) keep their original anbar. Choosing a different one cancels validation, so the
			// editor stays open with the message shown. New rows and new invoices are not
			// restricted.
			if (!NewMode)
			{
				InvoiceDItemGrid_DapperDATA row = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceDItemGrid_DapperDATA;
				if (row != null && row.SpeedInvoiceItemId > 0 && Convert.ToInt32(lookUpEdit.EditValue) != row.AnbarId)
				{
					XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر اصلاح فاکتور ، انبار کالاهای ثبت شده قبلی را نمی توانید تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
				}
			}
		}

		private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!(sender is TextEdit))
			{
				return;
			}
			int FocusedRowhandle = gridView1.FocusedRowHandle;
			// Skips the invalid and auto-filter row handles before the keystroke is inspected.
			if (FocusedRowhandle != int.MinValue && FocusedRowhandle != -2147483646)
			{
				if (e.KeyChar == '+')
				{
					// The '+' key is consumed and never typed. On a data row, it opens a quantity
					// dialog instead.
					e.Handled = true;
					if (!(gridView1.GetRow(FocusedRowhandle) is InvoiceDItemGrid_DapperDATA))
					{
						return;
					}
					else
					{
						ChangeRowFewInvoiceForm ChangeFewForm = new ChangeRowFewInvoiceForm();
						if (ChangeFewForm.ShowDialog() == DialogResult.OK)
						{
							// After a confirmed quantity, focus returns to the grid and moves to
							// -2147483647, the new-item row handle, ready for the next product.
							// The dialog is disposed whether or not it was confirmed.
							CallFewChanged(FocusedRowhandle, ChangeFewForm.myNewFew);
							GridView myGridView = gridView1;
							((BaseView)myGridView).GridControl.Focus();
							myGridView.FocusedRowHandle = -2147483647;
							myGridView.SelectRow(-2147483647);
						}
						ChangeFewForm.Dispose();
					}
				}
				else
				{
					// Typing into a row that already has a product asks the user to move to the
					// empty row. Yes moves focus to the new-item row; No keeps the row and drops
					// the key.
					object productID = gridView1.GetFocusedRowCellValue("ProductId");
					if (productID != null && Convert.ToString(productID) != "")
					{
						if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
							gridView1.FocusedRowHandle = -2147483647;
						else
							e.Handled = true;
					}
				}
			}
		}

		private void InsertToGridxFromRADINOffline(string myProductcode)
		{
			// The two settings give a 1-based start position and a length for the total-price
			// digits inside the scanned code.
			int StartIndex = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOStartIndex");
			int NOLength = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOLength");
			// Codes shorter than 23 characters are rejected before any parsing.
			if (myProductcode.Length < 23)
			{
				XtraMessageBox.Show(this, "طول ارقام بارکد مناسب نیست");
				return;
			}

			decimal myTotalPrice = 0m;
			try
			{
				// StartIndex is converted to a 0-based index. With StartIndex 8 and NOLength 6,
				// characters 8 through 13 are parsed. A range outside the code or non-numeric
				// digits raises an exception, which is shown to the user and ends the insert.
				myTotalPrice = Convert.ToDecimal(myProductcode.Substring(StartIndex - 1, NOLength));
			}
			catch (Exception error)
			{
				XtraMessageBox.Show(error.Message);
				return;
			}

			Product_AnbarDATA productAnbar = new Product_AnbarDATA();
			int myProductAnbarOffline = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceProduct_AnbarId");
			if (myProductAnbarOffline > 0)
			{
				productAnbar = m_Product_AnbarDA.GetByIdByDapper(myProductAnbarOffline);
			}
			// Rejects both a product_anbar row that was not found and an object whose AnbarId is
			// 0. The latter covers the case where the setting was not positive and the placeholder
			// object was kept.
			if (productAnbar == null || productAnbar.AnbarId == 0)
			{
				XtraMessageBox.Show(this, "کالای مشخص شده در قسمت تنظیمات آفلاین ترازوی رادین یافت نشد");
				return;
			}
			// The configured product is inserted in its base unit, with the parsed total price
			// passed along. Afterwards the grid selection is moved to the active row and column.
			insertProductIntoGridview(productAnbar, productAnbar.TheProduct.UOMId, 1m, productAnbar.TheProduct.ProductCode, true, true, 1m, false, 0, true, myTotalPrice, 0L);
			SelectActiveRowAndColumn();
		}
	}
}
