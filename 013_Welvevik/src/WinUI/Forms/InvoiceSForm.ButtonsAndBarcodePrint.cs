/*
 * Handles the sales invoice form's buttons, keyboard shortcuts and grid events, and prints barcode
 * labels. ZakhirehMovaghatButtonClick runs guard checks in order: kit limit, user permission,
 * customer, grid total and duplicate products. Any failed check shows a message and stops; if all
 * pass, it calls SabtMovaghat and clears the RFID discount state. The quantity buttons change the
 * Few cell of the focused grid row and then call CallFewChanged with that same value. The payment
 * shortcuts fill the cash, credit, POS and Bon fields from textEdit_GhabelePardakht.
 * PrintBarcodeLable trims the label dataset's columns by kit, then prints, exports or previews
 * either a stored user design or the form's built-in report, following per-machine settings keyed
 * by host name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using Welvevik.WinUI.List.Branch;
using Newtonsoft.Json;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PosInterface;
using System.IO.Ports;
using Stimulsoft.Report;
using RestSharp;
using DevExpress.XtraLayout.Customization;
using DevExpress.Accessibility;
using System.Net;
using DevExpress.XtraRichEdit.Import.Xml;
using DevExpress.XtraPdfViewer;
using System.Drawing.Printing;
using System.Xml.Linq;
using static System.Collections.Specialized.BitVector32;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        /// <summary>
        /// Called by both the button click and F9 in InvoiceSForm_KeyDown. Each guard returns
        /// before SabtMovaghat, so the order of the checks decides which message the user sees
        /// first.
        /// </summary>
        void ZakhirehMovaghatButtonClick()
        {
            // The limit applies only when IndexOf finds "Amoozeshgahi" in _Kit at an index above
            // zero and the stored count is strictly greater than the maximum. With a maximum of
            // 50, a count of 50 still saves and a count of 51 is blocked.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0 &&
               m_SpeedInvoiceDA.RetCountOfSpeedInvoice() > SplashForm._MaxCountOfSpeedInvoiceInAmozeshgahi)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان پلاس ، نمیتوانید بیشتر از این تعداد ، فاکتور صادر نمایید ");
                return;
            }


            // Without ForiKamelToNaghes, new invoices still pass. Only an existing invoice
            // (NewMode false) whose StatusId is 1 is stopped here.
            if (!HomePageForm.CurrentUser_Data.ForiKamelToNaghes)
            {
                if (!NewMode && my_SpeedInvoiceDATA.StatusId == 1)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n شما اجازه تبدیل فاکتور کامل به موقت را از طرف مدیر سیستم ندارید .  ", "  ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n طرف حسابی انتخاب نشده است . ");
                return;
            }
            // Takes a list snapshot of the grid's data source; both the total check and the
            // duplicate check run on it. A total of zero passes, and only a negative sum is
            // rejected, e.g. rows of 100 and -150 giving -50.
            List<InvoiceSItemGrid_DapperDATA> tbl = (gridControl1.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList() as List<InvoiceSItemGrid_DapperDATA>;
            if (tbl.Sum(item => item.TotalPrice) < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است" + " \n" + "لطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Applies only when NoRepeatProduct is set. Any ProductId that appears on two or more
            // rows blocks the save, whatever warehouse the rows use.
            if (NoRepeatProduct)
            {
                if (tbl
                    .GroupBy(x => x.ProductId)
                    .Any(g => g.Count() > 1))
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "در فاکتور کالای تکراری ثبت شده است  ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    #region find

                    // This region only finds a name to show after the duplicate message. The
                    // product ids are gathered in grid order, so the first id found to repeat is
                    // the first repeated product in the grid.
                    var productIds = new List<int>();
                    foreach (var item in tbl)
                    {
                        productIds.Add(item.ProductId);
                    }

                    var duplicateProductIds = new List<int>();
                    foreach (var item in productIds)
                    {
                        // An id is added once for every row it appears on, so a product on three
                        // rows is added three times. Only element 0 is read below, so the repeats
                        // do no harm.
                        if (tbl.Count(el => el.ProductId == item) > 1)
                        {
                            duplicateProductIds.Add(item);
                        }
                    }

                    if (duplicateProductIds.Count > 0)
                    {
                        string productName = m_ProductDA.GetProductNameById(duplicateProductIds[0]);
                        XtraMessageBox.Show(this, "اولین کالایی که تکرار شده است = " + productName);
                    }


                    #endregion

                    return;
                }
            }

            // After saving, the invoice-number controls are hidden and the RFID inputs are
            // cleared, so the next invoice does not start with the previous card's values.
            SabtMovaghat();
            #region RFID

            labelControl_InvoiceNumber.Visible = false;
            textEdit_InvoiceNumber.Visible = false;

            textEdit_RFID.EditValue = "";
            textEdit_RFIDMessage.EditValue = "";

            // Only a discount that came from RFID is removed here: the flag is cleared and both
            // the percent and amount fields go to zero. A discount typed by hand is kept.
            if (_DiscountWithRFID)
            {
                _DiscountWithRFID = false;
                textEdit_DiscountDarsad.EditValue = 0;
                textEdit_Discount.EditValue = 0;
            }

            #endregion

            // Runs last, after every field above has been reset.
            SelectActiveRowAndColumn();
        }

        private void simpleButton_ZakhirehMovaghat_Click(object sender, EventArgs e)
        {
            ZakhirehMovaghatButtonClick();
        }
        private void simpleButton_DellAllRow_Click(object sender, EventArgs e)
        {
            myDelAllRow();

        }

        private void simpleButton_DellOneRow_Click(object sender, EventArgs e)
        {
            myDelOneRow();
        }
        private void simpleButton_Calculatore_Click(object sender, EventArgs e)
        {
            myCalc();
        }

        private void simpleButton_LessFewChange_Click(object sender, EventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            // Skips the invalid handle, the auto-filter row and any non-data row such as a group
            // row, so only real item rows change.
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                MinusFewInRow(rowHandle);
            }
        }

        /// <summary>
        /// Returns at once if the row has no warehouse or product id. Otherwise Few is lowered by
        /// one only while it is above 1: 3 becomes 2 and 1.5 becomes 0.5, but 1 stays 1.
        /// CallFewChanged gets the same value that was written to the cell.
        /// </summary>
        void MinusFewInRow(int rowHandle)
        {

            var AnbarId = gridView1.GetRowCellValue(rowHandle, "AnbarId");
            var ProductId = gridView1.GetRowCellValue(rowHandle, "ProductId");

            // Convert.ToString turns a null cell into an empty string, so a missing value and an
            // empty value both stop here.
            if ((Convert.ToString(AnbarId) == "") || (Convert.ToString(ProductId) == "")) return;

            int B = Convert.ToInt32(AnbarId);
            int C = Convert.ToInt32(ProductId);

            var few = gridView1.GetRowCellValue(rowHandle, "Few");

            // A Few value that cannot be converted to decimal ends up here and its message is
            // shown; the cell is left as it was.
            try
            {
                decimal mfew = Convert.ToDecimal(few);
                if (mfew > 1)
                {
                    gridView1.SetRowCellValue(rowHandle, "Few", mfew - 1);
                    CallFewChanged(rowHandle, mfew - 1);
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message);
            }


        }

        private void simpleButton_PlusFewChange_Click(object sender, EventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                PlusFewInRow(rowHandle);
            }
        }

        /// <summary>
        /// Works like MinusFewInRow but has no lower bound. Nothing limits the increase unless the
        /// MaxFewInvoiceCheck setting is on.
        /// </summary>
        void PlusFewInRow(int rowHandle)
        {

            var AnbarId = gridView1.GetRowCellValue(rowHandle, "AnbarId");
            var ProductId = gridView1.GetRowCellValue(rowHandle, "ProductId");

            if ((Convert.ToString(AnbarId) == "") || (Convert.ToString(ProductId) == "")) return;

            int B = Convert.ToInt32(AnbarId);
            int C = Convert.ToInt32(ProductId);

            var few = gridView1.GetRowCellValue(rowHandle, "Few");

            try
            {
                decimal mfew = Convert.ToDecimal(few);

                // With the check on and MaxFewInvoice at 10, going from 10 to 11 asks the user to
                // confirm and No leaves the cell unchanged. Going from 9 to 10 is not above the
                // limit, so it does not ask.
                if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
                {
                    if (mfew + 1 > (m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice")))
                    {
                        if (XtraMessageBox.Show(this, "آیا تعداد مورد قبول است ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) return;
                    }
                }

                gridView1.SetRowCellValue(rowHandle, "Few", mfew + 1);
                // Called after the cell is set, with the new value, as in MinusFewInRow.
                CallFewChanged(rowHandle, mfew + 1);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message);
            }


        }

        private void simpleButton_MohabehMablagh_Click(object sender, EventArgs e)
        {

        }

        private void simpleButton_SefareshCake_Click(object sender, EventArgs e)
        {
            SefareshCake();
        }

        private void simpleButton_TahvilCake_Click(object sender, EventArgs e)
        {
            TahvilCake();
        }

        private void groupControl_Invoice_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Saves the position on every change, keyed by the trimmed, lowercase host name, so each
        /// machine keeps its own layout.
        /// </summary>
        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceSForm_productMenu_SplitterPosition", splitContainerControl_ProductMenu.SplitterPosition);
        }

        /// <summary>
        /// Insert opens the search list, F5 calls ChangeSpecification, and Delete is marked handled
        /// so the grid does not act on it. Return is handled only when the cell has text, the
        /// focused row has no product yet, and the machine's DontShowSearchProduct setting is on.
        /// In every other case the key is left unhandled.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }

            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }

            var edit = sender as TextEdit;
            if (edit == null) return;

            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(edit.EditValue) == "") return;

                var focusedRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceSItemGrid_DapperDATA;
                // A row that already holds a product is left alone, so pressing Return there does
                // not insert a second item.
                if (focusedRow != null && focusedRow.ProductId > 0) return;

                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct"))
                {

                    e.Handled = true;

                    // First looks the code up as the product's own code. If that finds nothing, it
                    // tries the alternate code table, where a match with ProductId 0 counts as not
                    // found. Both routes then load the same warehouse-and-product record.
                    string fanniCode = SafeFarsiStr(Convert.ToString(edit.EditValue));
                    Product_AnbarDATA tbl = new Product_AnbarDATA();

                    ProductData fanniTbl = m_ProductDA.GetSimpleByFanniCode(fanniCode);


                    if (fanniTbl == null)
                    {
                        ProductCodeDATA codeTbl = m_ProductCodeDA.GetByCode(fanniCode);
                        if (codeTbl == null || codeTbl.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        tbl = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(codeTbl.AnbarId, codeTbl.ProductId);
                    }
                    else
                    {
                        tbl = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(fanniTbl.AnbarId, fanniTbl.ProductId);
                    }
                    if (tbl != null)
                    {
                        // With the TozinSadr kit and UsePosScaleTozinSadr, a positive reading is
                        // passed to insertProductIntoGridview with its scale flag set, and a zero
                        // reading inserts normally. TryParse leaves ScaleValue at 0 when the gauge
                        // text cannot be read, so unreadable text counts as no weight.
                        if ((SplashForm._Kit.IndexOf("PosScaleTozinSadr") > 0) && UsePosScaleTozinSadr)
                        {
                            decimal ScaleValue;
                            decimal.TryParse(digitalGauge_TozinSadrScaleValue.Text, out ScaleValue);
                            if (ScaleValue > 0)
                            {
                                insertProductIntoGridview(tbl, tbl.TheProduct.UOMId, 1, tbl.TheProduct.ProductCode, true, true, ScaleValue, false, 0, false, 0m, 0);
                            }
                            else
                            {
                                insertProductIntoGridview(tbl, tbl.TheProduct.UOMId, 1, tbl.TheProduct.ProductCode, true, false, 0, false, 0, false, 0m, 0);
                            }
                        }
                        else if ((SplashForm._Kit.IndexOf("ComScale") > 0) && UseComScale)
                        {
                            decimal ScaleValue;
                            decimal.TryParse(digitalGauge_ComScaleValue.Text, out ScaleValue);

                            // On the ComScale route, a product marked Tarazoee needs a reading
                            // above zero or it is refused with a message. Products not marked
                            // Tarazoee are inserted without the scale value.
                            if (tbl.TheProduct.Tarazoee)
                            {
                                if (ScaleValue > 0)
                                {
                                    insertProductIntoGridview(tbl, tbl.TheProduct.UOMId, 1, tbl.TheProduct.ProductCode, true, true, ScaleValue, false, 0, false, 0m, 0);
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nوزن کالای ترازویی باید بیشتر از صفر باشد");

                                }
                            }
                            else
                            {
                                insertProductIntoGridview(tbl, tbl.TheProduct.UOMId, 1, tbl.TheProduct.ProductCode, true, false, 0, false, 0, false, 0m, 0);
                            }
                        }

                        else
                        {
                            insertProductIntoGridview(tbl, tbl.TheProduct.UOMId, 1, tbl.TheProduct.ProductCode, true, false, 0, false, 0, false, 0m, 0);
                        }
                        // Runs whenever a record was found, even when a Tarazoee product was
                        // refused above.
                        SelectActiveRowAndColumn();
                    }
                }
            }

        }

        /// <summary>
        /// Reads ProductId from the focused row's display text and reloads the product from the
        /// database. A null result means the product was deleted, so the user gets a message
        /// instead of the label dialog.
        /// </summary>
        private void barButtonItem_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {

                int ProductId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));

                ProductData tblP = m_ProductDA.GetByIdByDapper(ProductId);
                if (tblP == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                BarcodeLablePrintForm frm = new BarcodeLablePrintForm(tblP);
                frm.ShowDialog();

            }

        }

        /// <summary>
        /// Removes columns from ds in place, so the caller's dataset comes back changed. The
        /// handler is removed and then added again so PagePainting, which is static, holds it only
        /// once however many times this runs.
        /// </summary>
        private void PrintBarcodeLable(stiDataSet.BarcodePrint_DataSet ds, int fewOfLable)
        {

            StiUserReportDA m_StiUserReportDA = new StiUserReportDA();
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting_Label;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting_Label;

            // The ProductFanniCode column is removed when _Kit does not contain that name, and the
            // size and color columns when it lacks SizeColor. The null checks let a later call on
            // an already trimmed dataset pass without error.
            if ((SplashForm._Kit.IndexOf("ProductFanniCode")) < 0 &&
               (ds.Tables["اطلاعات کالا"].Columns["ProductFanniCode"] != null))
            {
                ds.Tables["اطلاعات کالا"].Columns.Remove("ProductFanniCode");
            }


            if ((SplashForm._Kit.IndexOf("SizeColor")) < 0)
            {
                if (ds.Tables["اطلاعات کالا"].Columns["ProductSize"] != null)
                {
                    ds.Tables["اطلاعات کالا"].Columns.Remove("ProductSize");
                }

                if (ds.Tables["اطلاعات کالا"].Columns["ProductColor"] != null)
                {
                    ds.Tables["اطلاعات کالا"].Columns.Remove("ProductColor");
                }
            }

            // An empty name, or the default design name, uses the built-in
            // stiReport_BarcodeLablePrint. Any other name loads the stored design saved under that
            // name for BarcodeLablePrint.
            string repName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "BarcodeLablePrint_RepDefaultName");

            // Set before either route, so the designer opened from a preview does not ask to save.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            if ((repName != "") && (repName != SafeFarsiStr("طرح پیش فرض"))) // check default name 
            {
                StiUserReportDATA tblSti = m_StiUserReportDA.GetByReportName("BarcodeLablePrint", repName);

                // A missing stored design does not fall back to the built-in report. The form is
                // re-enabled and the method returns.
                if (tblSti == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }


                // The stored design is loaded, given this machine's barcode printer and compiled
                // before the data is registered under the table name the designs use. It is
                // rendered without a progress window and then its dictionary is synchronized.
                StiReport mReport = new StiReport();
                mReport.ReportName = this.Text;
                mReport.Load(tblSti.StiReportFileStream);
                mReport.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().ToLower(), "BarcodePrinterName");

                mReport.Compile();

                mReport.RegData("جدول اطلاعات کالا", ds);


                mReport.Render(false);
                mReport.Dictionary.Synchronize();
                // With BarcodeLablePrintDirect on, the PosScaleDibal kit with RedayPosScaleDibal
                // exports a bitmap to fileName and sends it through PrintLabeler. Otherwise it
                // prints fewOfLable copies (cast to short) without a dialog. With the setting off,
                // a preview is shown.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().ToLower(), "BarcodeLablePrintDirect"))
                {
                    if ((SplashForm._Kit.IndexOf("PosScaleDibal") > 0) && HomePageForm.RedayPosScaleDibal)
                    {

                        // On this route only the bitmap export and send are inside a try; a
                        // failure in loading, compiling or rendering the stored design is not
                        // caught here.
                        try
                        {
                            mReport.ExportDocument(Stimulsoft.Report.StiExportFormat.ImageBmp, fileName);
                            PrintLabeler(fileName);
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show(this, exc.Message);
                        }


                    }
                    else
                    {
                        mReport.Print(false, (short)fewOfLable);
                    }


                }
                else
                {
                    mReport.Show(this, false);
                }
                // Returning here keeps the built-in report below from also printing.
                return;
            }

            // Same steps as the stored-design route, but any failure from setting the printer
            // through output is caught and shown in a message box.
            stiReport_BarcodeLablePrint.ReportName = this.Text;
            try
            {
                stiReport_BarcodeLablePrint.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().ToLower(), "BarcodePrinterName");
                stiReport_BarcodeLablePrint.Compile();
                stiReport_BarcodeLablePrint.RegData("جدول اطلاعات کالا", ds);

                stiReport_BarcodeLablePrint.Render(false);
                stiReport_BarcodeLablePrint.Dictionary.Synchronize();



                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().ToLower(), "BarcodeLablePrintDirect"))
                {
                    if ((SplashForm._Kit.IndexOf("PosScaleDibal") > 0) && HomePageForm.RedayPosScaleDibal)
                    {

                        stiReport_BarcodeLablePrint.ExportDocument(StiExportFormat.ImageBmp, fileName);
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
            catch (System.Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
            }
        }

        /// <summary>
        /// string.Replace swaps every occurrence of FILE in the PrintBmpLabeler template for the
        /// path, and SendMessage then sends the result.
        /// </summary>
        private void PrintLabeler(string fileName)
        {
            string MyText = PrintBmpLabeler.Replace("FILE", fileName);
            SendMessage(MyText);
        }

        /// <summary>
        /// Return or Down moves to the credit field and Right moves to the button next to it,
        /// giving keyboard-only movement through the payment fields.
        /// </summary>
        private void textEdit_Naghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                textEdit_Nesiyeh.Select();
            }
            if (e.KeyCode == Keys.Right)
            {
                simpleButton_EnteghalToNaghd.Select();
            }
        }

        /// <summary>
        /// With Ctrl, N, W and A put the whole payable amount into cash, credit or POS and zero the
        /// other three fields, but only if the target field is enabled. G, Z and U instead send the
        /// remainder to one field through the SendMandeh methods.
        /// </summary>
        private void InvoiceSForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.N)
                {
                    if (textEdit_Naghd.Enabled == true)
                    {
                        textEdit_Naghd.EditValue = textEdit_GhabelePardakht.EditValue;
                        textEdit_Nesiyeh.EditValue = 0;
                        textEdit_Pos.EditValue = 0;
                        textEdit_Bon.EditValue = 0;
                        return;
                    }
                }
                if (e.KeyCode == Keys.G)
                {
                    SendMandehToNaghd();
                }
                if (e.KeyCode == Keys.W)
                {
                    if (textEdit_Nesiyeh.Enabled == true)
                    {
                        textEdit_Naghd.EditValue = 0;
                        textEdit_Nesiyeh.EditValue = textEdit_GhabelePardakht.EditValue;
                        textEdit_Pos.EditValue = 0;
                        textEdit_Bon.EditValue = 0;
                        return;
                    }
                }
                if (e.KeyCode == Keys.Z)
                {
                    SendMandehToNesiyeh();
                }
                if (e.KeyCode == Keys.A)
                {
                    if (textEdit_Pos.Enabled == true)
                    {
                        textEdit_Naghd.EditValue = 0;
                        textEdit_Nesiyeh.EditValue = 0;
                        textEdit_Pos.EditValue = textEdit_GhabelePardakht.EditValue;
                        textEdit_Bon.EditValue = 0;
                        return;
                    }
                }
                if (e.KeyCode == Keys.U)
                {
                    SendMandehToPos();
                }

                // Passes the payable amount as it stands; the field's value must convert to
                // decimal.
                if (e.KeyCode == Keys.D)
                {
                    NahveyeLandevani(Convert.ToDecimal(textEdit_GhabelePardakht.EditValue));
                }


                if (e.KeyCode == Keys.F12)
                {
                    // SendFromF12 is true only while SendToPos runs, which lets SendToPos tell
                    // this path apart from other callers. F12 behaves the same with or without
                    // Ctrl.
                    SendFromF12 = true;
                    SendToPos();
                    SendFromF12 = false;
                }

            }

            else
            {
                // F keys
                if (e.KeyCode == Keys.F12)
                {
                    SendFromF12 = true;
                    SendToPos();
                    SendFromF12 = false;
                }
                // F11, F9 and F6 act only without Ctrl; with Ctrl held they do nothing here.
                if (e.KeyCode == Keys.F11)
                {
                    ZakhirehForiClick();
                }

                if (e.KeyCode == Keys.F9)
                {
                    ZakhirehMovaghatButtonClick();
                }

                if (e.KeyCode == Keys.F6)
                {
                    ZakhirehForNoPrintButtonClick();
                }
            }

        }


        private void gridView1_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {

        }

        private void barButtonItem_EstalamFromBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {

                // The row is reloaded by ProductId, so a product that another user deleted gets a
                // message instead of the branch list.
                var row = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
                var product = m_ProductDA.GetByIdByDapper(row.ProductId);
                if (product != null)
                {

                    BranchEstelamProductExistList frmList = new BranchEstelamProductExistList(product);
                    frmList.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

            }

        }








        /// <summary>
        /// Only edits to TotalPrice refresh the totals; changes to other fields do nothing here.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            string field = e.Column.FieldName;

            #region mablagh Changed
            if (field == "TotalPrice")
            {
                Refresh_NumericTotalPrice();
            }
            #endregion

        }

        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Users with neither OtherAnbar nor SuperVisor return silently, with no message.
            if ((!HomePageForm.CurrentUser_Data.OtherAnbar) && (!HomePageForm.CurrentUser_Data.SuperVisor))
                return;

            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {


                var row = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
                var product = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(row.AnbarId, row.ProductId);
                if (product != null)
                {
                    // A product whose Model is the marker string is refused with a message. Any
                    // other product opens ProductInOtherAnbarForm for the row's warehouse and
                    // product.
                    if (product.TheProduct.Model != "#*Not_Article*#")
                    {
                        var frm = new ProductInOtherAnbarForm(product);
                        frm.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }


            }
        }

        private void simpleButton_MandehToNaghd_Click(object sender, EventArgs e)
        {
            SendMandehToNaghd();
        }

        /// <summary>
        /// Cash gets the payable amount minus the other fields. Bon is subtracted only when
        /// checkEdit_UseBon is checked, but the guard always includes it. With payable 1000, credit
        /// 300, POS 200 and Bon 100, cash becomes 400 with Bon in use and 500 without it. If the
        /// three fields add up to more than the payable amount, cash is left unchanged.
        /// </summary>
        void SendMandehToNaghd()
        {
            var sumPost = Convert.ToDecimal(textEdit_Nesiyeh.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue) + Convert.ToDecimal(textEdit_Bon.EditValue);
            var sum2 = Convert.ToDecimal(textEdit_Nesiyeh.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue);
            if (sumPost <= Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
            {
                if (checkEdit_UseBon.Checked)
                {
                    textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - sumPost;
                }
                else
                {
                    textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - sum2;
                }

            }
        }

        private void simpleButton_MandehToNesiyeh_Click(object sender, EventArgs e)
        {
            SendMandehToNesiyeh();
        }
    }
}
