/*
 * Event handlers and helpers for one partial of the sales invoice form, covering the toolbar
 * buttons, the per-cell lookup editors of the item grid, the courier and bank account pickers, the
 * recalculation of the invoice totals and the steps run while the form closes. The item rows live
 * in my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper, and the grid is bound to an array copy of
 * that list, so a rebind is needed after the list is replaced. Refresh_NumericTotalPrice reads the
 * bound rows and the percent fields and writes the total, service, discount, extra and payable
 * fields in that order. On close, a prompt for new invoices runs first, and only a close that is
 * not cancelled goes on to stop the scale timers and release the scale connections.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using System.ComponentModel;
using Welvevik.WinUI.Forms.UsControl;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        private void barButtonItem_EstelamPriceKCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a selected customer there is no price history to look up.
            if (lookUpEdit_Customer.EditValue == null)
                return;

            int focusedRowHandle = gridView1.FocusedRowHandle;

            // Returns on either of the two listed handle values and on any handle that is not a
            // data row, so only a real item row is used.
            if (focusedRowHandle == Int32.MinValue || focusedRowHandle == -2147483646 || !gridView1.IsDataRow(focusedRowHandle))
                return;

            InvoiceSItemGrid_DapperDATA BaseInvoiceItem = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;



            string ProductName = m_ProductDA.GetProductNameById(BaseInvoiceItem.ProductId);

            // The filter keeps this customer's invoice lines for the focused row's product with
            // InvoiceType 'K', and the built text is passed to the result form along with the
            // product name.
            string Where = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + BaseInvoiceItem.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";
            LastProductPrice_PreviewResultForm TheLastProductPrice = new LastProductPrice_PreviewResultForm("خرید", ProductName, Where);
            TheLastProductPrice.ShowDialog();
        }

        private void barButtonItem_DelAllRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelAllRow();   //حذف همه سطر ها
        }

        /// <summary>
        /// Replaces the item list with a new empty list and binds the grid to an array copy of it;
        /// ForceInitialize makes the grid take the new source at once, before the active row and
        /// column are set again.
        /// </summary>
        private void myJustDelAllRow()
        {
            my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = new List<InvoiceSItemGrid_DapperDATA>();
            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Clearing every row is gated: a non-supervisor needs the password when the
        /// NotAlowForDelRow setting is on; otherwise the confirmation prompt is the only check.
        /// </summary>
        private void myDelAllRow()
        {
            bool CanDelRow = false;
            if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm TheSecurityForDelRowForm = new SecurityForDelRowForm();
                // Closing the password dialog without OK leaves CanDelRow false, so the method
                // returns with no message.
                if (TheSecurityForDelRowForm.ShowDialog() == DialogResult.OK)
                {
                    string Ramz = TheSecurityForDelRowForm._Ramz;

                    // The stored SecurityForDelRow setting is decrypted and must equal the typed
                    // text exactly.
                    string StringRamz = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");

                    if (Ramz == StringRamz)
                        CanDelRow = true;
                    else
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            else
                CanDelRow = true;

            if (!CanDelRow)
                return;

            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // ArshiveAllRow runs first, while the rows are still in the list; myJustDelAllRow
                // then swaps in the empty list.
                ArshiveAllRow();
                myJustDelAllRow();
            }
        }

        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            ColumnView ResultGrid = (ColumnView)sender;
            if (ResultGrid == null)
                return;

            // Marking the editor as modified on the new-item row makes the value be committed even
            // when the user leaves it unchanged.
            if (ResultGrid.IsNewItemRow(ResultGrid.FocusedRowHandle))
                ResultGrid.ActiveEditor.IsModified = true;

            if (ResultGrid.ActiveEditor is LookUpEdit)
            {
                object AnbarId = gridView1.GetFocusedRowCellValue("AnbarId");
                object ProductId = gridView1.GetFocusedRowCellValue("ProductId");
                object UOMId = gridView1.GetFocusedRowCellValue("UOMId");
                object FewInUOM = gridView1.GetFocusedRowCellValue("FewInUOM");

                LookUpEdit edit = ResultGrid.ActiveEditor as LookUpEdit;

                // With no product on the row there is nothing to list, so the dropdown is emptied
                // instead of keeping values from an earlier row.
                if (Convert.ToString(ProductId) == "")
                {
                    edit.Properties.DataSource = null;
                    return;
                }

                switch (ResultGrid.FocusedColumn.FieldName)
                {
                    case "AnbarId":
                        string Where2 = " ";
                        // When InvoiceTahvil appears in SplashForm._Kit (IndexOf greater than
                        // zero), the warehouse list leaves out the warehouse whose id is
                        // AnbarAmaniId_InvoiceTahvil.
                        if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                            Where2 = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";

                        List<AnbarDTO> AnbarList = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(ProductId), Where2);
                        edit.Properties.DataSource = AnbarList;
                        edit.Properties.DisplayMember = "AnbarName";
                        edit.Properties.ValueMember = "AnbarId";
                        // One row more than the item count, so the whole list shows without
                        // scrolling; for 3 warehouses DropDownRows is 4.
                        edit.Properties.DropDownRows = AnbarList.Count + 1;
                        break;
                    case "UOMId":
                        List<UOMDTO> UOMList = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(ProductId));
                        edit.Properties.DataSource = UOMList;
                        edit.Properties.DisplayMember = "UOMName";
                        edit.Properties.ValueMember = "UOMId";
                        edit.Properties.DropDownRows = UOMList.Count + 1;
                        break;
                    case "Price":
                        var myProductData = m_ProductDA.GetSimpleByIdByDapper(Convert.ToInt32(ProductId));
                        InvoicePriceColumnDTO BaseInvoicePriceColumn = new InvoicePriceColumnDTO();
                        BaseInvoicePriceColumn.Pro_SellTypeId = 0;
                        BaseInvoicePriceColumn.SellTypeName = "قیمت معمولی";
                        // The base price is the product's sale price times the count per unit; for
                        // a sale price of 12,500 and FewInUOM of 12 it is 150,000, rounded to a
                        // whole number by the N0 format and parsed back.
                        decimal Price = myProductData.SalePrice * Convert.ToDecimal(FewInUOM);
                        BaseInvoicePriceColumn.Price = Convert.ToDecimal(string.Format("{0:N0}", Price));
                        List<InvoicePriceColumnDTO> InvoicePriceList = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(Convert.ToInt32(ProductId));
                        // The base price is inserted at the front with Pro_SellTypeId 0, ahead of
                        // the per-sell-type prices from m_Pro_SellTypeDA.
                        InvoicePriceList.Insert(0, BaseInvoicePriceColumn);
                        edit.Properties.DataSource = InvoicePriceList;
                        edit.Properties.DisplayMember = "Price";
                        // Price is both the display and the value member, so picking a row writes
                        // that price into the cell.
                        edit.Properties.ValueMember = "Price";
                        edit.Properties.DropDownRows = InvoicePriceList.Count + 1;
                        break;
                    default:
                        break;
                }
            }
        }
        private void repositoryItemComboBox_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits, the dot and Backspace; Char.IsNumber also accepts numeric
            // characters from other scripts.
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;//Discard Character
        }

        private void lookUpEdit_Peik_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // The columns are rebuilt from the data source on every popup, so hiding the id
                // and setting the caption must be redone each time; the named columns must exist
                // in that data source.
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["CustomerId"].Visible = false;
                    edit.Properties.Columns["CustomerName"].Caption = "نام پیک";
                }
            }
        }

        private void checkEdit_BiroonBar_CheckedChanged(object sender, EventArgs e)
        {
            checkEdit_Peik.Visible = checkEdit_BiroonBar.Checked;
            lookUpEdit_Peik.Visible = checkEdit_BiroonBar.Checked;
            simpleButton_Peik.Visible = checkEdit_BiroonBar.Checked;

            // Unchecking forces the courier box off as well, which fires
            // checkEdit_Peik_CheckedChanged and clears the courier list.
            if (!checkEdit_BiroonBar.Checked)
                checkEdit_Peik.Checked = false;
        }

        private void checkEdit_Peik_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Peik.Enabled = checkEdit_Peik.Checked;
            simpleButton_Peik.Enabled = checkEdit_Peik.Checked;

            if (checkEdit_Peik.Checked)
            {
                // Only customers flagged Vaseteh and IsActive are offered as couriers.
                List<CustomerSimpleDTO> Data = this.m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");

                lookUpEdit_Peik.Properties.DataSource = Data;
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Peik.Properties.ValueMember = "CustomerId";

                // The first courier is preselected; with an empty list EditValue keeps whatever it
                // held before.
                if (Data.Count > 0)
                    lookUpEdit_Peik.EditValue = Data[0].CustomerId;

                // With a courier set, the whole payable amount moves to the credit field and cash
                // and POS are zeroed.
                if (lookUpEdit_Peik.EditValue != null)
                {
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);


                    // In edit mode the courier saved on the invoice replaces the default chosen
                    // above, so this must come after that default.
                    if (!NewMode && my_SpeedInvoiceDATA.InvoiceVasetehId > 0)
                        lookUpEdit_Peik.EditValue = my_SpeedInvoiceDATA.InvoiceVasetehId;
                }
            }
            else
                lookUpEdit_Peik.Properties.DataSource = null;
        }


        private void Refresh_NumericTotalPrice()
        {
            Decimal gridTotalPrice;
            // Sums TotalPrice over the rows currently bound to the grid, so it reflects the array
            // last assigned to DataSource.
            gridTotalPrice = (gridControl1.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList().Sum(item => item.TotalPrice);
            textEdit_TotalPrice.EditValue = Convert.ToDecimal(string.Format("{0:N0}", gridTotalPrice));

            // The percent service charge is skipped while the BiroonBar box is checked, leaving
            // textEdit_Service as it was.
            if (ServiceIsByPercent && !checkEdit_BiroonBar.Checked)
            {
                textEdit_Service.EditValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
                textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Service.EditValue));
            }

            // When RFID is in the kit string the discount always comes from the percent field;
            // otherwise it does only in percent mode, where a non-zero customer TakhfifPersent
            // overrides the field. If neither holds, the typed discount amount stays.
            if (SplashForm._Kit.IndexOf("RFID") > 0)
                textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
            else
                if (DiscountIsByPercent)
            {
                if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent == 0)
                    textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
                else
                    textEdit_Discount.EditValue = my_SpeedInvoiceDATA.theCustomer.TakhfifPersent * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
            }
            textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));

            if (AfzoodehIsPercent)
            {
                // The extra charge is taken on the total after discount; a total of 1,000,000, a
                // 5% discount of 50,000 and a 9% rate give 0.09 × 950,000 = 85,500.
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            }
            // Continuing the example with a 10% service charge of 100,000: 1,000,000 + 100,000 +
            // 85,500 − 50,000 = 1,135,500.
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
        }


        /// <summary>
        /// Scales are stopped and released only after the exit prompt, so a closing attempt that
        /// the prompt cancels keeps them running.
        /// </summary>
        private void InvoiceSForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The exit prompt only appears for a new invoice and is skipped when _RestoreFormClick
            // or myLockForm.forceclose is set.
            if (!(_RestoreFormClick || myLockForm.forceclose) && NewMode)
            {
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Even after Yes, a new invoice that still has rows cannot be closed; the
                    // close is cancelled and the user is told why.
                    if (gridView1.DataRowCount > 0)
                    {
                        e.Cancel = true;
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nچون این فاکتور دارای کالا می باشد لذا نمی توانید فرم را ببندید ");
                    }
                    else
                    {
                        // With no rows, the auto-save record is deleted and the local auto-save
                        // state reset so nothing points at the removed record.
                        m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                        my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                        InvoiceAutoSaveId = 0;
                    }
                }
                else
                    e.Cancel = true;
            }

            if (e.Cancel)
                return;

            // The live-weight timer of the floating Dibal panel is turned off only when that kit
            // feature is on, the panel exists and its timer is running.
            if (SplashForm._Kit.IndexOf("PosScaleDibal") > 0 && UsePosScaleDibal && PosScaleDibalFloatPanel_USControl != null && PosScaleDibalFloatPanel_USControl.timer_GetLiveWeight.Enabled)
                PosScaleDibalFloatPanel_USControl.timer_GetLiveWeight.Enabled = false;

            if (UseComScale)
            {
                // Types 4 and 5 are released through Disconnect and the shared scale object; other
                // types go through the serial port wrapper.
                if (ComScaleType == 4 || ComScaleType == 5)
                {
                    Disconnect();
                    timer_ComScale.Stop();
                    timer_ComScale.Dispose();
                }
                else
                {
                    if (m_ComScalePort == null)
                    {
                        // A port object is created when none exists, so close_port below always
                        // has an instance to call.
                        m_ComScalePort = new ComScalePort(ComScaleType);
                    }
                    timer_ComScale.Stop();
                    timer_ComScale.Dispose();
                    m_ComScalePort.close_port();
                    // Pauses 700 ms on the UI thread after the port is closed, before the form
                    // finishes closing.
                    Thread.Sleep(700);
                }
            }
        }

        /// <summary>
        /// Releases every shared scale in HomePageForm._solriVel and then clears the shared
        /// reference, so other forms see it as null afterwards. Null slots in the array are
        /// skipped. Any exception is shown to the user instead of stopping the close.
        /// </summary>
        private void Disconnect()
        {
            try
            {
                if (HomePageForm._solriVel != null)
                {
                    for (int i = 0; i < HomePageForm._solriVel.solriVels.Length; i++)
                    {
                        // For each slot, Dispose is called before CloseConnection.
                        if (HomePageForm._solriVel.solriVels[i] != null)
                        {
                            HomePageForm._solriVel.solriVels[i].Dispose();
                            HomePageForm._solriVel.solriVels[i].CloseConnection();
                        }
                    }
                    HomePageForm._solriVel.Dispose();
                    HomePageForm._solriVel = null;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا در آزاد سازی ترازوهای محک");
            }
        }

        private void barButtonItem_PrintSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The 'S' argument is passed to the printer settings form as given.
                SetPrinterNameForm TheSetPrinterNameForm = new SetPrinterNameForm('S');
                TheSetPrinterNameForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void barCheckItem_Print0_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each copy-count item sets every other item to the opposite of its own state and
            // saves its index under InvoiceSFewPrint; checking this one unchecks the others and
            // stores 0.
            barCheckItem_Print1.Checked = !barCheckItem_Print0.Checked;
            barCheckItem_Print2.Checked = !barCheckItem_Print0.Checked;
            barCheckItem_Print3.Checked = !barCheckItem_Print0.Checked;
            barCheckItem_Print4.Checked = !barCheckItem_Print0.Checked;
            barCheckItem_Print5.Checked = !barCheckItem_Print0.Checked;
            barCheckItem_Print6.Checked = !barCheckItem_Print0.Checked;
            m_InvoicePrintSettingDA.UpdateId("InvoiceSFewPrint", 0);
        }

        private void barCheckItem_Print1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same pattern as the item for 0; this one stores 1.
            barCheckItem_Print0.Checked = !barCheckItem_Print1.Checked;
            barCheckItem_Print2.Checked = !barCheckItem_Print1.Checked;
            barCheckItem_Print3.Checked = !barCheckItem_Print1.Checked;
            barCheckItem_Print4.Checked = !barCheckItem_Print1.Checked;
            barCheckItem_Print5.Checked = !barCheckItem_Print1.Checked;
            barCheckItem_Print6.Checked = !barCheckItem_Print1.Checked;
            m_InvoicePrintSettingDA.UpdateId("InvoiceSFewPrint", 1);
        }

        private void barCheckItem_Print2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same pattern; this one stores 2.
            barCheckItem_Print0.Checked = !barCheckItem_Print2.Checked;
            barCheckItem_Print1.Checked = !barCheckItem_Print2.Checked;
            barCheckItem_Print3.Checked = !barCheckItem_Print2.Checked;
            barCheckItem_Print4.Checked = !barCheckItem_Print2.Checked;
            barCheckItem_Print5.Checked = !barCheckItem_Print2.Checked;
            barCheckItem_Print6.Checked = !barCheckItem_Print2.Checked;
            m_InvoicePrintSettingDA.UpdateId("InvoiceSFewPrint", 2);
        }

        private void barCheckItem_Print3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same pattern; this one stores 3.
            barCheckItem_Print0.Checked = !barCheckItem_Print3.Checked;
            barCheckItem_Print1.Checked = !barCheckItem_Print3.Checked;
            barCheckItem_Print2.Checked = !barCheckItem_Print3.Checked;
            barCheckItem_Print4.Checked = !barCheckItem_Print3.Checked;
            barCheckItem_Print5.Checked = !barCheckItem_Print3.Checked;
            barCheckItem_Print6.Checked = !barCheckItem_Print3.Checked;
            m_InvoicePrintSettingDA.UpdateId("InvoiceSFewPrint", 3);
        }

        private void barCheckItem_Print4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same pattern; this one stores 4.
            barCheckItem_Print0.Checked = !barCheckItem_Print4.Checked;
            barCheckItem_Print1.Checked = !barCheckItem_Print4.Checked;
            barCheckItem_Print2.Checked = !barCheckItem_Print4.Checked;
            barCheckItem_Print3.Checked = !barCheckItem_Print4.Checked;
            barCheckItem_Print5.Checked = !barCheckItem_Print4.Checked;
            barCheckItem_Print6.Checked = !barCheckItem_Print4.Checked;
            m_InvoicePrintSettingDA.UpdateId("InvoiceSFewPrint", 4);
        }

        private void barCheckItem_Print5_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same pattern; this one stores 5.
            barCheckItem_Print0.Checked = !barCheckItem_Print5.Checked;
            barCheckItem_Print1.Checked = !barCheckItem_Print5.Checked;
            barCheckItem_Print2.Checked = !barCheckItem_Print5.Checked;
            barCheckItem_Print3.Checked = !barCheckItem_Print5.Checked;
            barCheckItem_Print4.Checked = !barCheckItem_Print5.Checked;
            barCheckItem_Print6.Checked = !barCheckItem_Print5.Checked;
            m_InvoicePrintSettingDA.UpdateId("InvoiceSFewPrint", 5);
        }

        private void barCheckItem_Print6_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same pattern; this one stores 6.
            barCheckItem_Print0.Checked = !barCheckItem_Print6.Checked;
            barCheckItem_Print1.Checked = !barCheckItem_Print6.Checked;
            barCheckItem_Print2.Checked = !barCheckItem_Print6.Checked;
            barCheckItem_Print3.Checked = !barCheckItem_Print6.Checked;
            barCheckItem_Print4.Checked = !barCheckItem_Print6.Checked;
            barCheckItem_Print5.Checked = !barCheckItem_Print6.Checked;
            m_InvoicePrintSettingDA.UpdateId("InvoiceSFewPrint", 6);
        }

        private void lookUpEdit_CartBank_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // Like the courier popup, the columns are rebuilt on each popup, then the account
                // id is hidden and the account number given a caption.
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["AccountId"].Visible = false;
                    edit.Properties.Columns["AccountNumber"].Caption = "حساب بانکی";
                }
            }
        }
    }
}
