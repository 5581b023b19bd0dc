/*
 * Event handlers for a production invoice form. Picker buttons reload a cascade of lookups: main
 * group, then sub groups of that main group, then products of the chosen store (lookUpEdit_Anbar)
 * and sub group. Edits to the textEdit_TedadTolidi quantity are checked and then trigger
 * MohasebehPriceTamamShodeh. Changes in the items grid (gridView1) recompute Price, FewInUOM,
 * ProductCode and TotalPrice from data-access lookups. Entering a code in the grid adds a product
 * row. The close handlers ask for confirmation and save the grid, window and dock layouts.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using  Welvevik.WinUI.List;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceTolidNoFormulForm : MySimpleBasedSizableForm
	{
		/// <summary>
		/// Opens ProductMainGroupList with true and, whether the dialog returns OK or not, reloads
		/// the lookup from m_MainDA.FindAllMain so it shows the current rows. On OK the first entry
		/// of TheProductMainGroupList is selected, or the first table row when that list is null.
		/// On Cancel only the first-row rule applies, and an empty table leaves EditValue null.
		/// </summary>
		private void MainGroupButtonClick()
		{
			ProductMainGroupList frm = new ProductMainGroupList(true);
			DataSet DS = new DataSet();

			if (frm.ShowDialog() == DialogResult.OK)
			{
				DS = new DataSet();
				DS = m_MainDA.FindAllMain();
				// The table name "ProductMainGroup" and the two column names must match what
				// FindAllMain returns, or the lookup shows nothing.
				lookUpEdit_MainGroup.Properties.DataSource = DS.Tables["ProductMainGroup"];
				lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
				lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
				if (frm.TheProductMainGroupList != null)
				{
					lookUpEdit_MainGroup.EditValue = frm.TheProductMainGroupList[0].ProductMainGroupId;
				}
				else if (DS.Tables["ProductMainGroup"].Rows.Count > 0)
				{
					lookUpEdit_MainGroup.EditValue = DS.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
				}
				else
				{
					lookUpEdit_MainGroup.EditValue = null;
				}
				DS = null;
			}
			else
			{
				DS = new DataSet();
				DS = m_MainDA.FindAllMain();
				lookUpEdit_MainGroup.Properties.DataSource = DS.Tables["ProductMainGroup"];
				lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
				lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
				if (DS.Tables["ProductMainGroup"].Rows.Count > 0)
				{
					lookUpEdit_MainGroup.EditValue = DS.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
				}
				else
				{
					lookUpEdit_MainGroup.EditValue = null;
				}
				DS = null;
			}
			frm.Dispose();
		}

		private void lookUpEdit_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
		{

		}
		

		/// <summary>
		/// The button does nothing while the sub-group lookup is disabled.
		/// </summary>
		private void simpleButton_SubGroup_Click(object sender, EventArgs e)
		{
			if (lookUpEdit_SubGroup.Enabled)
			{
				SubGroupButtonClick();
			}
		}


		/// <summary>
		/// Needs a main group to be selected, and does nothing otherwise. Sub groups are filtered
		/// by the main group's EditValue after Convert.ToInt32, and the OK and Cancel branches
		/// choose a value as in MainGroupButtonClick.
		/// </summary>
		private void SubGroupButtonClick()
		{
			if (lookUpEdit_MainGroup.EditValue != null)
			{
				// The dialog receives the main-group record loaded by id through
				// m_MainDA.GetByIdByDapper, together with true.
				ProductSubGroupList frm = new ProductSubGroupList(m_MainDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue)), true);
				List<ProductSubGroupDTO> DS;

				if (frm.ShowDialog() == DialogResult.OK)
				{
					// The source here is a List of DTOs rather than a DataTable, so the empty
					// check uses Count and the first item's ProductSubGroupId.
					DS = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
					lookUpEdit_SubGroup.Properties.DataSource = DS;
					lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
					lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
					if (frm.TheProductSubGroupList != null)
					{
						lookUpEdit_SubGroup.EditValue = frm.TheProductSubGroupList[0].ProductSubGroupId;
					}
					else if (DS.Count > 0)
					{
						lookUpEdit_SubGroup.EditValue = DS[0].ProductSubGroupId;
					}
					else
					{
						lookUpEdit_SubGroup.EditValue = null;
					}
				}
				else
				{
					DS = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
					lookUpEdit_SubGroup.Properties.DataSource = DS;
					lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
					lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
					if (DS.Count > 0)
					{
						lookUpEdit_SubGroup.EditValue = DS[0].ProductSubGroupId;
					}
					else
					{
						lookUpEdit_SubGroup.EditValue = null;
					}
				}
				frm.Dispose();
			}
		}

		private void lookUpEdit_Product_KeyPress(object sender, KeyPressEventArgs e)
		{

		}

		private void simpleButton_Product_Click(object sender, EventArgs e)
		{
			if (lookUpEdit_Product.Enabled)
			{
				ProductButtonClick();
			}
		}

		/// <summary>
		/// Needs both a store and a sub group to be selected. The dialog is a using declaration, so
		/// it is disposed when the if block ends, including on the early returns below.
		/// </summary>
		private void ProductButtonClick()
		{
			if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
			{
				using ProductsList frm = new ProductsList(true, 'K', "ProductName", "");
				DataSet DS;
				Product_AnbarDATA TPa;

				if (frm.ShowDialog() == DialogResult.OK)
				{
					DS = new DataSet();
					// The product lookup is refilled for the current store and sub group before
					// the pick is checked, so the list is current even when the pick is rejected.
					DS = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
					lookUpEdit_Product.Properties.DataSource = DS.Tables["Product_Anbar"];
					lookUpEdit_Product.Properties.DisplayMember = "ProductName";
					lookUpEdit_Product.Properties.ValueMember = "ProductId";
					DS = null;
					// The pick is rejected, in this order, for an empty list, a null first item,
					// an inactive product, or a product whose Model equals the "#*Not_Article*#"
					// marker. Each rejection shows a message and returns without changing any
					// editor.
					if (frm.myProductAnbar_DataList == null || frm.myProductAnbar_DataList.Count == 0)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است");
						return;
					}
					TPa = frm.myProductAnbar_DataList[0];
					if (TPa == null)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد");
						return;
					}
					if (TPa.TheProduct.IsActive == false)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + TPa.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						return;
					}
					if (TPa.TheProduct.Model == "#*Not_Article*#")
					{
						DevExpress.XtraEditors.XtraMessageBox.Show("کار خدماتی را نمیتوانید وارد نمایید" + "\n" + TPa.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						return;
					}
					// The store, main group, sub group and product editors take the picked item's
					// values, in that order.
					lookUpEdit_Anbar.EditValue = TPa.AnbarId;
					lookUpEdit_MainGroup.EditValue = TPa.TheProduct.theProductSubGroup.ProductMainGroupId;
					lookUpEdit_SubGroup.EditValue = TPa.TheProduct.ProductSubGroupId;
					lookUpEdit_Product.EditValue = TPa.ProductId;
				}
				else
				{
					// On Cancel the product lookup is still refilled, and its first row is
					// selected, or null when the table is empty.
					DS = new DataSet();
					DS = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
					lookUpEdit_Product.Properties.DataSource = DS.Tables["Product_Anbar"];
					lookUpEdit_Product.Properties.DisplayMember = "ProductName";
					lookUpEdit_Product.Properties.ValueMember = "ProductId";
					if (DS.Tables["Product_Anbar"].Rows.Count > 0)
					{
						lookUpEdit_Product.EditValue = DS.Tables["Product_Anbar"].Rows[0]["ProductId"];
					}
					else
					{
						lookUpEdit_Product.EditValue = null;
					}
					DS = null;
				}
			}
		}

		/// <summary>
		/// Empty text is replaced by 1. For example, "12/5" parses as 12.5 and the price routine
		/// runs.
		/// </summary>
		private void textEdit_TedadTolidi_EditValueChanged(object sender, EventArgs e)
		{
			if (Convert.ToString(textEdit_TedadTolidi.EditValue) == "")
			{
				textEdit_TedadTolidi.EditValue = 1;
			}
			// A '/' in the text is read as the decimal separator. Text that cannot be parsed as a
			// number is left for Validating, with no price calculation.
			decimal tedad;
			if (!decimal.TryParse(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'), out tedad))
			{
				return;
			}
			// A value of 0 is turned into 1, and MohasebehPriceTamamShodeh is still called
			// afterwards.
			if (tedad == 0)
			{
				textEdit_TedadTolidi.EditValue = 1;
			}
			MohasebehPriceTamamShodeh();
		}

		/// <summary>
		/// A parsed value of 0 or less cancels validation and sets an error on the editor. A
		/// positive value clears that error. Text that Convert.ToDecimal cannot read throws, its
		/// message is shown, and validation is cancelled. Empty text becomes 1 and is accepted.
		/// </summary>
		private void textEdit_TedadTolidi_Validating(object sender, CancelEventArgs e)
		{
			if (Convert.ToString(textEdit_TedadTolidi.EditValue) != "")
			{
				try
				{
					if (Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.')) <= 0)
					{
						e.Cancel = true;
						dxErrorProvider1.SetError(textEdit_TedadTolidi, "تولید کمتر یا مساوی صفر مجاز نمی باشد ");
					}
					else
					{
						e.Cancel = false;
						dxErrorProvider1.SetError(textEdit_TedadTolidi, "");
					}
				}
				catch (Exception ex)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
					e.Cancel = true;
				}
			}
			else
			{
				textEdit_TedadTolidi.EditValue = 1;
			}
		}

		private void textEdit_TedadTolidi_Validated(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The layouts are saved only when _RestoreFormClick is false. Any exception while saving
		/// is shown in a message box and does not stop the form from closing.
		/// </summary>
		private void ProductBuildDefineForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The static page-painting handler added at print is taken off, so the closed form
			// is released and later reports do not draw its caption.
			Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
			if (_RestoreFormClick == false)
			{
				try
				{
					// The two grid layouts, the window bounds (through CreateToXML with
					// mListLayout) and the dock layout are each written to their own target.
					gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
					gridControl_Hazineh.MainView.SaveLayoutToXml(SavedHazinehGridViewLayoutFileName);
					// A minimised window saves its restore bounds, not its minimised place and size.
					var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
					CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
					dockManager1.SaveLayoutToXml(myDockLayout);
				}
				catch (Exception ex)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(this,ex.Message);
				}
			}
		}
		/// <summary>
		/// The confirmation is asked only in NewMode, and only when neither _RestoreFormClick nor
		/// myLockForm.forceclose is set. Answering No cancels the close, and every other case
		/// closes without asking.
		/// </summary>
		private void ProductBuildDefineForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (_RestoreFormClick == false && !myLockForm.forceclose)
			{
				if (NewMode)
				{
					if (DevExpress.XtraEditors.XtraMessageBox.Show(this,"آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						e.Cancel = false;
					}
					else
					{
						e.Cancel = true;
					}
				}
			}
		}
		/// <summary>
		/// The chosen index is first stored as the "PhiMavadAvvaliyehInTolid" setting. Column
		/// filters are cleared so that DataRowCount and the row loop cover every data row.
		/// </summary>
		private void comboBoxEdit_PhiMavadAvvaliyeh_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_SoftwareSettingDA.UpdateId("PhiMavadAvvaliyehInTolid", comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex);
			gridView1.ClearColumnsFilter();
			for (int rr = 0; rr < gridView1.DataRowCount; rr++)
			{
				object ProductID_cell = gridView1.GetRowCellValue(rr, "ProductId");
				if (ProductID_cell != null)
				{
					int ProductID = Convert.ToInt32(ProductID_cell);
					ProductData p = m_ProductDA.GetByIdByDapper(ProductID);
					// Index 0 takes the product's AvePurchasePrice. Any other index takes
					// RetLastPurchasePriceForInvoice for the invoice date text. The product is
					// loaded once per row.
					if (comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex == 0)
					{
						gridView1.SetRowCellValue(rr, "Price", p.AvePurchasePrice);
					}
					else
					{
						decimal PurchasePriceOfThisPorductInthisInvoice = m_InvoiceDA.RetLastPurchasePriceForInvoice(ProductID, dateEdit_InvoiceDate.Text);
						gridView1.SetRowCellValue(rr, "Price", PurchasePriceOfThisPorductInthisInvoice);
					}
					// TotalPrice is Price times Few, read back from the row just set. For example,
					// 2500 × 4 gives 10000.
					decimal MablaghKol = Convert.ToDecimal(gridView1.GetRowCellValue(rr, "Price")) * Convert.ToDecimal(gridView1.GetRowCellValue(rr, "Few"));
					gridView1.SetRowCellValue(rr, "TotalPrice", MablaghKol);
				}
			}
		}

		/// <summary>
		/// The columns are rebuilt on each popup. UOMId is hidden, and ShenasehInTAX is hidden too
		/// unless SplashForm._Kit contains "Moaddian".
		/// </summary>
		private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
		{
			LookUpEdit theLookupEdit = sender as LookUpEdit;
			if (theLookupEdit != null)
			{
				theLookupEdit.Properties.PopulateColumns();
				if (theLookupEdit.Properties.Columns.Count > 0)
				{
					theLookupEdit.Properties.Columns["UOMId"].Visible = false;
					if (SplashForm._Kit.IndexOf("Moaddian") < 0)
					{
						theLookupEdit.Properties.Columns["ShenasehInTAX"].Visible = false;
					}
					theLookupEdit.Properties.Columns["UOMName"].Caption = "نام واحد";
				}
			}
		}

		/// <summary>
		/// Works on the focused row and returns when its AnbarId or ProductId is empty. A missing
		/// product-store record shows a message and returns with the row unchanged.
		/// </summary>
		private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
		{
			LookUpEdit theLookupEdit = sender as LookUpEdit;
			if (theLookupEdit != null)
			{
				object AnbarIdCell = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["AnbarId"]);
				object ProductIdCell = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]);
				if (Convert.ToString(AnbarIdCell) == "" || Convert.ToString(ProductIdCell) == "")
				{
					return;
				}
				int thisAnbarId = Convert.ToInt32(AnbarIdCell);
				int thisProductId = Convert.ToInt32(ProductIdCell);
				Product_AnbarDATA tmpPAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(thisAnbarId, thisProductId);
				if (tmpPAnbar == null)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
					return;
				}

				int BaseUOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "BaseUOMId"));
				decimal FewInUOM = 1;
				decimal Price = 0;
				// FewInUOM is 1 for the row's BaseUOMId. For any other unit it is the
				// ConvertionFactor of the product's Pro_UOMDATA record when that record's UOMId
				// matches the chosen unit, and 1 otherwise.
				if (BaseUOMId == Convert.ToInt32(theLookupEdit.EditValue))
				{
					FewInUOM = 1;
				}
				else
				{
					Pro_UOMDATA PrA = m_ProUOMDA.GetByProductId_UOMId(thisProductId, Convert.ToInt32(theLookupEdit.EditValue));
					if (PrA.UOMId == Convert.ToInt32(theLookupEdit.EditValue))
					{
						FewInUOM = PrA.ConvertionFactor;
					}
					else
					{
						FewInUOM = 1;
					}
				}
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", FewInUOM);
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", Convert.ToInt32(theLookupEdit.EditValue));
				// Price is FewInUOM times AvePurchasePrice for index 0, or times PurchasePrice for
				// index 1, and stays 0 for any other index. For example, a factor of 12 and an
				// average price of 1000 gives 12000.
				switch (comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex)
				{
					case 0:
						Price = FewInUOM * tmpPAnbar.TheProduct.AvePurchasePrice;
						break;
					case 1:
						Price = FewInUOM * tmpPAnbar.TheProduct.PurchasePrice;
						break;
				}
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", Price);
				// The row takes the product's own code for the base unit, or the unit record's
				// code. With no matching unit record, Price is reset to 0 instead.
				if (BaseUOMId == Convert.ToInt32(theLookupEdit.EditValue))
				{
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", tmpPAnbar.TheProduct.ProductCode);
				}
				else
				{
					Pro_UOMDATA PrA = m_ProUOMDA.GetByProductId_UOMId(tmpPAnbar.TheProduct.ProductId, Convert.ToInt32(theLookupEdit.EditValue));
					if (PrA.UOMId == Convert.ToInt32(theLookupEdit.EditValue))
					{
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", PrA.ProductCode);
					}
					else
					{
						Price = 0;
						gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", Price);
					}
				}
				// CallPriceChanged receives the final Price, including the 0 set above.
				CallPriceChanged(gridView1.FocusedRowHandle, Price);
			}
		}

		/// <summary>
		/// Returns at once for the two row handles checked below. For any other handle it sets
		/// _KeyPressInInvoice, even when nothing else happens.
		/// </summary>
		private void RepositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((sender as TextEdit) == null)
			{
				return;
			}

			int rh = gridView1.FocusedRowHandle;

			if (rh == int.MinValue || rh == -2147483646)
			{
				return;
			}

			_KeyPressInInvoice = true;

			// Only when DontShowSearchProduct is set and the focused row already holds a ProductId
			// does the user get a prompt, whose default button is No.
			if (DontShowSearchProduct)
			{
				object ProductIdCell = gridView1.GetFocusedRowCellValue("ProductId");
				if (ProductIdCell != null)
				{
					if (Convert.ToString(ProductIdCell) != "")
					{
						// Yes moves focus to the new-item row; No keeps the row and drops the key.
						if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
							gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
						else
							e.Handled = true;
						return;
					}
				}
			}
		}

		private void RepositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete is always suppressed, and F5 runs ChangeSpecification for any sender.
			if (e.KeyCode == Keys.Delete)
			{
				e.Handled = true;
			}

			if (e.KeyCode == Keys.F5)
			{
				ChangeSpecification();
			}

			TextEdit tEdit_BarCode = sender as TextEdit;

			if (tEdit_BarCode == null)
			{
				return;
			}

			// Return acts only with non-empty text, on a row without a product (not an
			// Invoice_TolidItemGrid_DapperDATA row, or ProductId 0 or less), and only when
			// DontShowSearchProduct is set.
			if (e.KeyCode == Keys.Return)
			{

				if (Convert.ToString(tEdit_BarCode.EditValue) == "")
				{
					return;
				}

				Invoice_TolidItemGrid_DapperDATA tmp_Invoice_TolidItemDapper = gridView1.GetRow(gridView1.FocusedRowHandle) as Invoice_TolidItemGrid_DapperDATA;
				if (tmp_Invoice_TolidItemDapper != null && tmp_Invoice_TolidItemDapper.ProductId > 0)
				{
					return;
				}

				if (DontShowSearchProduct == true)
				{
					e.Handled = true;
					string BarCode = SafeFarsiStr(Convert.ToString(tEdit_BarCode.EditValue));
					Product_AnbarDATA TPa = new Product_AnbarDATA();
					// The text, after SafeFarsiStr, is looked up first through
					// GetSimpleByFanniCode. If that fails it is looked up as an entry in
					// m_ProductCodeDA, where a ProductId of 0 counts as not found. Either result
					// supplies the store and product for the product-store lookup.
					ProductData p = m_ProductDA.GetSimpleByFanniCode( BarCode);
					if (p == null)
					{
						ProductCodeDATA barcode = m_ProductCodeDA.GetByCode(BarCode);
						if (barcode == null || barcode.ProductId == 0)
						{
							DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
							return;
						}
						else
						{
							TPa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(barcode.AnbarId, barcode.ProductId);
						}

					}
					else
					{
						TPa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(p.AnbarId, p.ProductId);
					}
					// A missing product-store record adds no row and shows no message. Otherwise
					// the product is inserted with its own UOMId and ProductCode, and focus moves
					// through SelectActiveRowAndColumn.
					if (TPa != null)
					{
						insertProductIntoGridview(TPa, TPa.TheProduct.UOMId, 1, TPa.TheProduct.ProductCode, false, false, 0, false, 0, false, 0);
						SelectActiveRowAndColumn();
					}
				}
			}
		}
	}
}
