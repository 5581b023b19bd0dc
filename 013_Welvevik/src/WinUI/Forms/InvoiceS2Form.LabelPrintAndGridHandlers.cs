/*
 * Prints barcode labels for invoice items and handles the invoice form's keyboard shortcuts, grid
 * toolbar actions, quantity buttons, product-code popup and temporary save. Label printing trims
 * the item dataset to the installed kit, then renders either a stored per-user layout or the
 * form's built-in report, and sends it to a printer, to a bitmap labeler or to a preview. Several
 * printer and print-mode settings are read from m_MyPcDefaultDA, keyed by the lowercased host
 * name. Most grid handlers act on gridView1's focused row only after checking that it is a real
 * data row. Handlers that reopen product data refresh the product list through the new-mode or
 * edit-mode loader, chosen by NewMode.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.IO;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Removes columns from the caller's dataset in place, so the same dataset keeps the
        /// trimmed shape afterwards. fewOfLable is the copy count, cast to short for the printer
        /// paths only.
        /// </summary>
        private void PrintBarcodeLable(stiDataSet.BarcodePrint_DataSet ds, int fewOfLable)
        {
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting_Label;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting_Label;

            //اگر شرکت فنی ندارد
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                //حذف ستون شرکت فنی
                if (ds.Tables["اطلاعات کالا"].Columns["ProductFanniCode"] != null)
                {
                    // Removed only when the kit string lacks ProductFanniCode, and only if the
                    // column is still there, so a second pass over the same dataset does not throw
                    // on a missing column.
                    ds.Tables["اطلاعات کالا"].Columns.Remove("ProductFanniCode");
                }
            }

            //اگر سایز و رنگی وجود ندارد
            if (SplashForm._Kit.IndexOf("SizeColor") < 0)
            {
                //حذف ستون سایز
                if (ds.Tables["اطلاعات کالا"].Columns["ProductSize"] != null)
                {
                    // Size and color are kept or dropped together under the single SizeColor kit
                    // entry.
                    ds.Tables["اطلاعات کالا"].Columns.Remove("ProductSize");
                }

                //حذف ستون رنگ
                if (ds.Tables["اطلاعات کالا"].Columns["ProductColor"] != null)
                {
                    ds.Tables["اطلاعات کالا"].Columns.Remove("ProductColor");
                }
            }


            //اگر طرحی برای پرینت مشخص شده باشد از آن استفاده می شود
            StiUserReportDA m_BarcodeLablePrint_StiReportDA = new StiUserReportDA();

            // An empty name or the default-design name sends control to the built-in
            // stiReport_BarcodeLablePrint branch; any other name is looked up as a stored layout.
            string repName = m_MyPcDefaultDA.GetStringByName(Convert.ToString(System.Net.Dns.GetHostName().Trim().ToLower()), "BarcodeLablePrint_RepDefaultName");
            // This is a static Stimulsoft setting, so it stays in effect for every designer opened
            // later in the process.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (repName != "" && repName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA m_BarcodeLablePrint_StiReportDATA = m_BarcodeLablePrint_StiReportDA.GetByReportName("BarcodeLablePrint", repName);
                // A null result means no stored layout under this name for BarcodeLablePrint; this
                // is the only path that sets Enabled back to true before returning.
                if (m_BarcodeLablePrint_StiReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // A new report object is built on each print from the stored stream, and its
                // printer is the per-host BarcodePrinterName setting.
                Stimulsoft.Report.StiReport rep = new Stimulsoft.Report.StiReport();
                rep.ReportName = this.Text;
                rep.Load(m_BarcodeLablePrint_StiReportDATA.StiReportFileStream);
                rep.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Convert.ToString(System.Net.Dns.GetHostName().ToLower()), "BarcodePrinterName");
                // The layout is compiled, then the dataset is registered under the name the layout
                // expects, and only then rendered, so the render can see the data.
                rep.Compile();
                rep.RegData("جدول اطلاعات کالا", ds);
                rep.Render(false);

                // Synchronize runs after rendering and folds the registered data sources into the
                // report's dictionary.
                rep.Dictionary.Synchronize();
                // When the per-host BarcodeLablePrintDirect flag is true, printing goes straight
                // out with no preview; otherwise the report is shown.
                bool printDirect = m_MyPcDefaultDA.GetBoolByName(Convert.ToString(System.Net.Dns.GetHostName().ToLower()), "BarcodeLablePrintDirect");
                if (printDirect == true)
                {
                    // The labeler route needs both the PosScaleDibal kit entry and
                    // HomePageForm.RedayPosScaleDibal; it exports one BMP to fileName and does not
                    // pass fewOfLable on.
                    if (SplashForm._Kit.IndexOf("PosScaleDibal") > 0 && HomePageForm.RedayPosScaleDibal)
                    {
                        try
                        {
                            // Only this export-and-send step is guarded in the stored-layout
                            // branch; a failure in load, compile or render here is not caught by
                            // this method.
                            rep.ExportDocument(Stimulsoft.Report.StiExportFormat.ImageBmp, fileName);
                            PrintLabeler(fileName);
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    else
                    {
                        // Prints without the print dialog, using the requested copy count.
                        rep.Print(false, (short)fewOfLable); //مدت زمان زیادی را به خود اختصاص می دهد
                    }
                }
                else
                {
                    // Opens the rendered labels in the report viewer with this form as owner.
                    rep.Show(this, false);
                }
            }
            else
            {
                // Runs the same compile, register, render, synchronize and output steps as the
                // stored-layout branch, but on the designer-placed report and with the whole
                // sequence inside one try block.
                stiReport_BarcodeLablePrint.ReportName = this.Text;
                try
                {
                    stiReport_BarcodeLablePrint.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Convert.ToString(System.Net.Dns.GetHostName().ToLower()), "BarcodePrinterName");
                    stiReport_BarcodeLablePrint.Compile();
                    stiReport_BarcodeLablePrint.RegData("جدول اطلاعات کالا", ds);
                    stiReport_BarcodeLablePrint.Render(false); //آماده سازی گزارش برای ترسیم

                    stiReport_BarcodeLablePrint.Dictionary.Synchronize();

                    bool printDirect = m_MyPcDefaultDA.GetBoolByName(Convert.ToString(System.Net.Dns.GetHostName().ToLower()), "BarcodeLablePrintDirect");
                    if (printDirect == true)
                    {
                        if (SplashForm._Kit.IndexOf("PosScaleDibal") > 0 && HomePageForm.RedayPosScaleDibal)
                        {
                            stiReport_BarcodeLablePrint.ExportDocument(Stimulsoft.Report.StiExportFormat.ImageBmp, fileName);
                            PrintLabeler(fileName);
                        }
                        else
                        {
                            stiReport_BarcodeLablePrint.Print(false, (short)fewOfLable);
                        }
                    }
                    else
                    {
                        stiReport_BarcodeLablePrint.Show(this, false);
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        /// <summary>
        /// Replaces the FILE token in the PrintBmpLabeler template with the bitmap path and hands
        /// the resulting message to SendMessage.
        /// </summary>
        private void PrintLabeler(string fileName)
        {
            string m = PrintBmpLabeler.Replace("FILE", fileName);
            SendMessage(m);
        }
        /// <summary>
        /// F11 runs Continue_Click and F9 runs the temporary save; both are ignored while Ctrl is
        /// held.
        /// </summary>
        private void InvoiceS2Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == false)
            {
                if (e.KeyCode == Keys.F11)
                {
                    Continue_Click();
                }

                if (e.KeyCode == Keys.F9)
                {
                    ZakhirehMovaghatButtonClick();
                }
            }
        }
        /// <summary>
        /// Re-reads the product by id before opening the branch inquiry list, so a product deleted
        /// since the grid loaded shows the deleted message instead.
        /// </summary>
        private void barButtonItem_EstalamFromBranch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowhandle = gridView1.FocusedRowHandle;
            // The same three-part check recurs throughout: it rejects int.MinValue, the grid's
            // invalid handle and non-data rows such as group rows.
            if (rowhandle != int.MinValue && rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView1.IsDataRow(rowhandle))
            {
                var inv_S_row = gridView1.GetRow(rowhandle) as Welvevik.MODEL.DapperDATA.InvoiceSItemGrid_DapperDATA;

                var pro = m_ProductDA.GetByIdByDapper(inv_S_row.ProductId);

                if (pro != null)
                {
                    Welvevik.WinUI.List.Branch.BranchEstelamProductExistList V_A = new Welvevik.WinUI.List.Branch.BranchEstelamProductExistList(pro);

                    V_A.ShowDialog();
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }
        /// <summary>
        /// Only edits to TotalPrice refresh the footer total; changes to other columns leave it as
        /// it is.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var a = e.Column.FieldName;
            if (a == "TotalPrice")
            {
                Refresh_NumericTotalPrice();
            }
        }

        /// <summary>
        /// This form sets no invoice-level service, discount or surcharge (the save takes the row
        /// totals as they are), so the invoice total it shows is its grid's footer sum.
        /// </summary>
        private void Refresh_NumericTotalPrice()
        {
            gridView1.UpdateTotalSummary();
        }
        /// <summary>
        /// Users without OtherAnbar permission and not supervisors leave silently.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;
            int rowhandle = gridView1.FocusedRowHandle;

            if (rowhandle != int.MinValue && rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView1.IsDataRow(rowhandle))
            {
                var inv_S_row = gridView1.GetRow(rowhandle) as Welvevik.MODEL.DapperDATA.InvoiceSItemGrid_DapperDATA;

                // Looks up the product-in-warehouse pair by the row's AnbarId and ProductId; null
                // means the record is gone.
                var thisProductInOtherAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(inv_S_row.AnbarId, inv_S_row.ProductId);

                if (thisProductInOtherAnbar != null)
                {
                    // A Model of #*Not_Article*# marks a service item, which gets a message
                    // instead of the other-warehouse form.
                    if (thisProductInOtherAnbar.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm V_A = new ProductInOtherAnbarForm(thisProductInOtherAnbar);

                        V_A.ShowDialog();
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }
        /// <summary>
        /// Ctrl+N moves to the product-name box, F3 closes the popup, and Enter searches by the
        /// trimmed code and then moves focus into the result grid; an empty or whitespace-only code
        /// does nothing.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.N)
            {
                textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }
            else if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                    return;

                string productCode = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
                RefreshpopupGridByProductCode(productCode);

                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }
        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }
        /// <summary>
        /// Rows with ListSourceRowIndex int.MinValue are skipped; for the rest, the PurchasePrice,
        /// SalePrice and Exist cells are shown through m_CommonDA.FixedMyNumber.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                var c = e.Column.FieldName;
                if (c == "PurchasePrice" || c == "SalePrice" || c == "Exist")
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }
        /// <summary>
        /// Enter or F3 in the result grid closes the popup, just as the confirm button does.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
            {
                this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
            // The screen mouse position is converted to grid client coordinates so the hit test
            // knows what was double-clicked.
            info = gridView_PopupContainerEdit_ProductCode.CalcHitInfo(gridControl_PopupContainerEdit_ProductCode.PointToClient(Control.MousePosition));

            // Only a double-click on a data row closes the popup; clicks on headers or empty space
            // leave it open.
            if (info.InDataRow)
            {
                this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }
        /// <summary>
        /// Row handle 0 shows as 1, handle 4 as 5; negative handles such as group rows keep their
        /// default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (sender is GridView)
            {
                if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each of the three view toggles copies its bar check item's state straight onto
            // gridView1.
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }
        private void barCheckItem_FindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked == true)
                gridView1.ShowFindPanel();
            else
                gridView1.HideFindPanel();
        }
        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
            {
                // Deletes the seven saved layout files; File.Delete raises no error when a file
                // does not exist.
                File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                File.Delete(myMaliLayoutControl);
                File.Delete(SavedGridViewLayoutFileName);
                File.Delete(myDockLayout);
                File.Delete(myBarLayout);
                File.Delete(mListLayout);
                // The flag is set before Close so the closing code can tell a restore apart from a
                // normal close.
                this._RestoreFormClick = true;
                this.Close();
            }
        }
        private void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }
        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeSpecification();
        }
        /// <summary>
        /// Needs EditProduct permission or supervisor status, and returns silently when the kit
        /// string holds SubServer past its first character.
        /// </summary>
        private void ChangeSpecification()
        {
            if (HomePageForm.CurrentUser_Data.EditProduct == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;

            if (SplashForm._Kit.IndexOf("SubServer") > 0)
                return;

            object AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            // Empty cells convert to empty strings, so a row with no warehouse or product id is
            // skipped.
            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
            {
                int AnbarId_ = Convert.ToInt32(AnbarId);
                int ProductId_ = Convert.ToInt32(ProductId);

                Product_AnbarDATA product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId_, ProductId_);

                if (product_AnbarDATA != null)
                {
                    // Service items, marked by Model #*Not_Article*#, open in the service form;
                    // everything else opens in the product form.
                    if (product_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                    {
                        ProductKhadamatForm V_A = new ProductKhadamatForm(product_AnbarDATA, true);

                        V_A.ShowDialog();
                    }
                    else
                    {
                        ProductForm V_A = new ProductForm(product_AnbarDATA, true);

                        V_A.ShowDialog();
                    }

                    // After the dialog closes, the product list is reloaded for new or edit mode
                    // so changes made in the dialog show up in the grid editor.
                    if (NewMode == true)
                        RefreshNewModeProductListInRepositoryProductId();
                    else
                        RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }
        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureEdit_ProductPicture.Image != null)
            {
                // The picture is written to memory in its own raw format, and the bytes are passed
                // to the viewer form.
                MemoryStream m = new MemoryStream();
                try
                {
                    pictureEdit_ProductPicture.Image.Save(m, pictureEdit_ProductPicture.Image.RawFormat);
                    Byte[] photo_aray;
                    photo_aray = m.GetBuffer();
                    m.Close();

                    ShowPictureForm V_A = new ShowPictureForm(photo_aray);

                    V_A.ShowDialog();

                    // Size mode is reapplied after the viewer closes; any failure in saving or
                    // showing the image lands in the message below.
                    PictureSizeModeProc();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + ex.Message);
                }
            }
        }
        private void barButtonItem_Font_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog always opens at Tahoma 8.25 regular, not at the grid's current font.
            System.Drawing.Font fo = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            fontDialog1.Font = fo;

            DialogResult dia_res = fontDialog1.ShowDialog();
            if (dia_res == DialogResult.OK)
            {
                // The chosen font goes to the row, focused and selected appearances of both grids,
                // but only the popup grid's layout is saved to XML here.
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;

                gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
        }
        /// <summary>
        /// Picks the new-mode loader or the edit-mode loader for the current invoice id, the same
        /// choice ChangeSpecification makes.
        /// </summary>
        private void RefreshProducts()
        {
            if (NewMode == true)
                RefreshNewModeProductListInRepositoryProductId();
            else
                RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
        }
        private void buttonEdit_InvoiceDescription_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            InvoiceCommentClick();
        }
        /// <summary>
        /// The button-click and plain click handlers both act on the focused data row, so either
        /// event lowers the quantity.
        /// </summary>
        private void repositoryItemButtonEdit_Minus_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int rowhandle = gridView1.FocusedRowHandle;
            if (rowhandle != int.MinValue && rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView1.IsDataRow(rowhandle))
            {
                MinusFewInRow(rowhandle);
            }
        }
        private void repositoryItemButtonEdit_Minus_Click(object sender, EventArgs e)
        {
            int rowhandle = gridView1.FocusedRowHandle;
            if (rowhandle != int.MinValue && rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView1.IsDataRow(rowhandle))
            {
                MinusFewInRow(rowhandle);
            }
        }
        /// <summary>
        /// Never lowers Few below 1: a Few of 3 becomes 2 and CallFewChanged gets 2, while a Few of
        /// 1 stays unchanged and CallFewChanged is not called.
        /// </summary>
        private void MinusFewInRow(int rowHandle)
        {
            object AnbarId = gridView1.GetRowCellValue(rowHandle, "AnbarId");
            object ProductId = gridView1.GetRowCellValue(rowHandle, "ProductId");

            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
            {
                int AnbarId_ = Convert.ToInt32(AnbarId);
                int ProductId_ = Convert.ToInt32(ProductId);

                object oldVal = gridView1.GetRowCellValue(rowHandle, "Few");

                try
                {
                    decimal oldVal_ = Convert.ToDecimal(oldVal);

                    if (oldVal_ > 1)
                    {
                        // The cell is written first and CallFewChanged then receives the same new
                        // value.
                        gridView1.SetRowCellValue(rowHandle, "Few", oldVal_ - 1);
                        CallFewChanged(rowHandle, oldVal_ - 1);
                    }
                }
                catch (Exception ex)
                {
                    // Shows any error from converting the quantity or from the follow-up work in
                    // CallFewChanged.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Like the minus handlers, both events on the plus button route the focused data row to
        /// PlusFewInRow.
        /// </summary>
        private void repositoryItemButtonEdit_Plus_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int rowhandle = gridView1.FocusedRowHandle;
            if (rowhandle != int.MinValue && rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView1.IsDataRow(rowhandle))
            {
                PlusFewInRow(rowhandle);
            }
        }
        private void repositoryItemButtonEdit_Plus_Click(object sender, EventArgs e)
        {
            int rowhandle = gridView1.FocusedRowHandle;
            if (rowhandle != int.MinValue && rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView1.IsDataRow(rowhandle))
            {
                PlusFewInRow(rowhandle);
            }
        }
        private void PlusFewInRow(int rowHandle)
        {
            object AnbarId = gridView1.GetRowCellValue(rowHandle, "AnbarId");
            object ProductId = gridView1.GetRowCellValue(rowHandle, "ProductId");

            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
            {
                int AnbarId_ = Convert.ToInt32(AnbarId);
                int ProductId_ = Convert.ToInt32(ProductId);

                object oldVal = gridView1.GetRowCellValue(rowHandle, "Few");

                try
                {
                    decimal oldVal_ = Convert.ToDecimal(oldVal);

                    // When MaxFewInvoiceCheck is on and MaxFewInvoice is 10, going from 10 to 11
                    // asks for confirmation and No cancels, while going from 9 to 10 does not ask.
                    if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && (oldVal_ + 1) > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا تعداد مورد قبول است ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            return;
                    }

                    // The cell is written first and CallFewChanged then receives the same new
                    // value.
                    gridView1.SetRowCellValue(rowHandle, "Few", oldVal_ + 1);
                    CallFewChanged(rowHandle, oldVal_ + 1);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Both delete events call myDelOneRow.
        /// </summary>
        private void repositoryItemButtonEdit_Del_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            myDelOneRow();
        }
        private void repositoryItemButtonEdit_Del_Click(object sender, EventArgs e)
        {
            myDelOneRow();
        }
        private void ZakhirehMovaghatButtonClick()
        {
            // Stops when the pre-confirm checks fail.
            if (CheckingBeforTaeed() == false)
                return;

            // Only for a saved invoice with StatusId 1: users without ForiKamelToNaghes cannot
            // turn it into a temporary one.
            if (HomePageForm.CurrentUser_Data.ForiKamelToNaghes == false && NewMode == false && my_SpeedInvoiceDATA.StatusId == 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n شما اجازه تبدیل فاکتور کامل به موقت را از طرف مدیر سیستم ندارید .  ", "  ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            // After the temporary save, the invoice number is hidden, the RFID inputs are cleared,
            // any RFID discount flag is reset and focus returns to the grid.
            SabtMovaghat();
            labelControl_InvoiceNumber.Visible = false;
            textEdit_InvoiceNumber.Visible = false;

            textEdit_RFID.EditValue = "";
            textEdit_RFIDMessage.EditValue = "";
            if (_DiscountWithRFID == true)
                _DiscountWithRFID = false;

            SelectActiveRowAndColumn();
        }
        private void SabtMovaghat()
        {
            // The customer id comes from the lookup editor and the customer record is reloaded by
            // that id before saving.
            my_SpeedInvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_SpeedInvoiceDATA.CustomerId);
            // Saves with argument 2, then calls Update_Editting with false and refreshes the
            // temporary-invoices panel; the out error code is not checked.
            SpeedInvoiceSabt(2);
            int err = 0;
            m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out err);
            RefreshPanelMovaghat();
        }
    }
}
