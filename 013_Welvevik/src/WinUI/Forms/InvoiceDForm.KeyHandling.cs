/*
 * Handlers on the invoice form that react to keys, buttons, menu items and a timer. They work on
 * three things: the focused row of gridView1, the payment text edits that split
 * textEdit_GhabelePardakht, and per-machine settings in m_MyPcDefaultDA keyed by the trimmed,
 * lower-cased host name. Typing a code and pressing Return finds a Product_Anbar and adds it to
 * the grid with quantity 1. For products flagged Tarazoee, that entry path reads the weight from
 * the gauge text that timer_ComScale_Tick keeps updating. Keyboard shortcuts and the Mandeh
 * buttons move the whole payable amount, or what remains of it, into one payment field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.List;
using Welvevik.WinUI.List.Branch;
using NewDLL;
using PcPosClassLibrary;
using PosInterface;
using SSP1126;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
       #region InvoiceItem   
        /// <summary>
        /// Adds one to the Few cell of the focused row and then calls CallFewChanged with the same
        /// new value. Nothing happens when the row handle is rejected or when AnbarId or ProductId
        /// is empty. If Few cannot be converted to decimal, the exception message is shown and the
        /// row is left unchanged.
        /// </summary>
        private void simpleButton_PlusFewChange_Click(object sender, EventArgs e)
        {
            int rowId = gridView1.FocusedRowHandle;
            // The focused handle must not be Int32.MinValue or the other literal handle, and
            // IsDataRow must accept it, before any cell is read.
            if (rowId != Int32.MinValue && rowId != -2147483646 && gridView1.IsDataRow(rowId))
            {
                var DataAnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
                var DataProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
                // Convert.ToString turns a null cell into "", so a row with no warehouse or
                // product fails this test.
                if (Convert.ToString(DataAnbarId) != "" && Convert.ToString(DataProductId) != "")
                {
                    var AnbarId = Convert.ToInt32(DataAnbarId);
                    var ProductId = Convert.ToInt32(DataProductId);
                    var DataFew = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Few");
                    try
                    {
                        var Few = Convert.ToDecimal(DataFew);

                        // The prompt only appears when the MaxFewInvoiceCheck setting is on. For
                        // example, with MaxFewInvoice = 5, Few 4 becomes 5 with no prompt because
                        // 5 is not greater than 5. Few 5 would become 6, so the user is asked, and
                        // No leaves the cell as it was.
                        if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && (Few + 1) > (m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice")))
                        {
                            DialogResult result1 = XtraMessageBox.Show(this, "آیا تعداد مورد قبول است ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (result1 == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // The cell is written before CallFewChanged runs, so that method sees the
                        // grid already holding the new quantity.
                        gridView1.SetRowCellValue(rowId, "Few", Few + 1);
                        CallFewChanged(rowId, Few + 1);
                    }
                    catch (Exception mex)
                    {
                        XtraMessageBox.Show(mex.Message);
                    }
                }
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
        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            // Runs on every splitter move and stores the position under this machine's host name,
            // so each workstation keeps its own splitter position.
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceDForm_productMenu_SplitterPosition", splitContainerControl_ProductMenu.SplitterPosition);   
        }
        /// <summary>
        /// Key handler for the product-code cell editor. Insert, Delete and F5 are checked before
        /// the sender is cast to TextEdit, so they work whatever the sender is. Return adds a
        /// product only when the text is non-empty, the focused row has no ProductId yet and
        /// DontShowSearchProduct is set.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }
            if (e.KeyCode == Keys.Delete)
            {
                // Marking Delete as handled tells WinForms to stop processing the key, so the
                // editor does not act on it.
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }
            var txt = sender as TextEdit;
            if (txt == null)
                return;
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(txt.EditValue) == "")
                {
                    return;
                }
                var FocusRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceDItemGrid_DapperDATA;
                // A focused row that already carries a positive ProductId is left alone. Only a
                // row that is not an InvoiceDItemGrid_DapperDATA, or that has ProductId 0, accepts
                // a new code.
                if (FocusRow!=null && FocusRow.ProductId>0)
                {
                    return;
                }
                if (DontShowSearchProduct)
                {
                    e.Handled = true;
                    // The SafeFarsiStr result is used for both lookups below.
                    string _productFanniCode = SafeFarsiStr(Convert.ToString(txt.EditValue));
                    var _Product_AnbarData = new Product_AnbarDATA();

                    // Lookup order: first the product's own fanni code, then the product-code
                    // table. A code-table entry with ProductId 0 counts as not found and shows a
                    // message.
                    var product = m_ProductDA.GetSimpleByFanniCode(_productFanniCode);
                    if (product == null)
                    {
                        var productCode = m_ProductCodeDA.GetByCode(_productFanniCode);
                        if (productCode == null || productCode.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        _Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productCode.AnbarId, productCode.ProductId);
                    }
                    else
                    {
                        _Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(product.AnbarId,product.ProductId);
                    }

                    // If the warehouse/product lookup returns null, nothing is inserted and no
                    // message is shown.
                    if (_Product_AnbarData!=null)
                    {
                        // The scale branch runs only when "ComScale" is found in SplashForm._Kit
                        // at an index above zero and UseComScale is on. Otherwise the product is
                        // inserted with no weight.
                        if (SplashForm._Kit.IndexOf("ComScale") > 0 && UseComScale)
                        {
                            decimal _weight = 0;
                            // The weight is the text that timer_ComScale_Tick writes in kilograms,
                            // for example "01.250". If TryParse fails, _weight stays 0.
                            decimal.TryParse(digitalGauge_ComScaleValue.Text, out _weight);

                            // A Tarazoee product is inserted with the weight flag set and the
                            // scale weight, and only when that weight is positive. Other products
                            // get weight 0.
                            if (_Product_AnbarData.TheProduct.Tarazoee)
                            {
                                if (_weight > 0)
                                {
                                    insertProductIntoGridview(_Product_AnbarData, _Product_AnbarData.TheProduct.UOMId, 1,
                                        _Product_AnbarData.TheProduct.ProductCode, true, true, _weight, false, 0,false,0,0);
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nوزن کالای ترازویی باید بیشتر از صفر باشد");
                                }
                            }
                            else
                            {
                                insertProductIntoGridview(_Product_AnbarData, _Product_AnbarData.TheProduct.UOMId, 1,
                                    _Product_AnbarData.TheProduct.ProductCode, true, false, 0, false, 0,false,0,0);
                            }
                        }
                        else
                        {
                            insertProductIntoGridview(_Product_AnbarData, _Product_AnbarData.TheProduct.UOMId, 1,
                                _Product_AnbarData.TheProduct.ProductCode, true, false, 0, false, 0,false,0,0);
                        }
                        // Focus moves to the active row and column only after a successful lookup.
                        // The Tarazoee path with zero weight still reaches this line after showing
                        // its message.
                        SelectActiveRowAndColumn();
                    }

                }
            }
        }
        /// <summary>
        /// Opens the barcode label dialog for the focused row. ProductId is parsed from the cell's
        /// display text. The product is read again from the database, so a product removed since
        /// the grid was filled shows a message instead.
        /// </summary>
        private void barButtonItem_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowId = gridView1.FocusedRowHandle;
            if (rowId != Int32.MinValue && rowId != -2147483646 && gridView1.IsDataRow(rowId))
            {
                int ProductId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));
                var m_Product = m_ProductDA.GetByIdByDapper(ProductId);
                if (m_Product==null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                BarcodeLablePrintForm frm = new BarcodeLablePrintForm(m_Product);
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Prints barcode labels from the given dataset. If this host has a saved design name that
        /// is neither empty nor the default name, that stored user report is loaded and printed.
        /// Otherwise the form's stiReport_BarcodeLablePrint component is used.
        /// </summary>
        private void PrintBarcodeLable(BarcodePrint_DataSet ds)
        {
            StiUserReportDA m_StiUserReportDA = new StiUserReportDA();
            // The handler is removed from the static Stimulsoft PagePainting event before it is
            // added, so each print keeps one subscription; the form's close removes it.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting_Label;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting_Label;
            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "BarcodeLablePrint_RepDefaultName");
            // Set before any report is loaded, so Stimulsoft does not ask to save the report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            
            // The default name goes through SafeFarsiStr before the comparison, matching the
            // normalisation applied elsewhere.
            if (RepDefaultName != "" && RepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                var m_StiUserReport = m_StiUserReportDA.GetByReportName("BarcodeLablePrint", RepDefaultName);
                if (m_StiUserReport==null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // The form is re-enabled before returning when the stored design no longer
                    // exists.
                    Enabled = true;
                    return;
                }
                // A new StiReport is built from the stored stream on each print. Steps run in this
                // order: set the printer, compile, register the dataset under the table name the
                // design expects, render, synchronize the dictionary, then print without a print
                // dialog. This path has no try/catch.
                Stimulsoft.Report.StiReport m_oldStiReport = new Stimulsoft.Report.StiReport();
                m_oldStiReport.ReportName = this.Text;
                m_oldStiReport.Load(m_StiUserReport.StiReportFileStream);
                m_oldStiReport.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().ToLower(), "BarcodePrinterName");
                m_oldStiReport.Compile();
                m_oldStiReport.RegData("جدول اطلاعات کالا", ds);
                m_oldStiReport.Render(false);
                m_oldStiReport.Dictionary.Synchronize();
                m_oldStiReport.Print(false);
                return;
            }
            stiReport_BarcodeLablePrint.ReportName = this.Text;
            // On the built-in design path, any exception from compile, render or print is shown as
            // a message box.
            try
            {
                stiReport_BarcodeLablePrint.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().ToLower(), "BarcodePrinterName");
                stiReport_BarcodeLablePrint.Compile();
                stiReport_BarcodeLablePrint.RegData("جدول اطلاعات کالا", ds);
                stiReport_BarcodeLablePrint.Render(false);
                stiReport_BarcodeLablePrint.Dictionary.Synchronize();
                stiReport_BarcodeLablePrint.Print(false);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
        
        /// <summary>
        /// Return or Down moves focus to textEdit_Nesiyeh. Right moves focus to the EnteghalToNaghd
        /// button.
        /// </summary>
        private void textEdit_Naghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return ||  e.KeyCode==Keys.Down )
            {
                textEdit_Nesiyeh.Select();
            }
            if (e.KeyCode == Keys.Right)
            {
                simpleButton_EnteghalToNaghd.Select();
            }
        }       
        /// <summary>
        /// Form-level shortcuts. With Ctrl held, N, W and A put the whole payable amount into
        /// Naghd, Nesiyeh or Pos and zero the other three fields, Bon included. Each of these does
        /// so only when its target field is enabled. Ctrl with G, Z or U fills that field with the
        /// remainder instead. F12 sends to POS whether or not Ctrl is held.
        /// </summary>
        private void InvoiceDForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.N)
                {
                    if (textEdit_Naghd.Enabled)
                    {
                        // For example, with payable 150000: Naghd becomes 150000, and Nesiyeh, Pos
                        // and Bon become 0.
                        textEdit_Naghd.EditValue = textEdit_GhabelePardakht.EditValue;
                        textEdit_Nesiyeh.EditValue = 0;
                        textEdit_Pos.EditValue = 0;
                        textEdit_Bon.EditValue = 0;
                        return;
                    }
                }
                else if (e.KeyCode == Keys.G)
                {
                    SendMandehToNaghd();
                }
                else if (e.KeyCode == Keys.W)
                {
                    if (textEdit_Nesiyeh.Enabled)
                    {
                        textEdit_Naghd.EditValue = 0;
                        textEdit_Nesiyeh.EditValue = textEdit_GhabelePardakht.EditValue;
                        textEdit_Pos.EditValue = 0;
                        textEdit_Bon.EditValue = 0;
                        return;
                    }
                }
                else if (e.KeyCode == Keys.Z)
                {
                    SendMandehToNesiyeh();
                }
                else if (e.KeyCode == Keys.A)
                {
                    if (textEdit_Pos.Enabled)
                    {
                        textEdit_Naghd.EditValue = 0;
                        textEdit_Nesiyeh.EditValue = 0;
                        textEdit_Pos.EditValue = textEdit_GhabelePardakht.EditValue;
                        textEdit_Bon.EditValue = 0;
                        return;
                    }
                }
                else if (e.KeyCode == Keys.U)
                {
                    SendMandehToPos();
                }
                
                else if (e.KeyCode == Keys.D)
                {
                    // Passes the current payable amount, converted to decimal, to
                    // NahveyeLandevani.
                    NahveyeLandevani(Convert.ToDecimal(textEdit_GhabelePardakht.EditValue));
                }
                else if (e.KeyCode == Keys.F12)
                {
                    // SendFromF12 is true only while SendToPos runs, so SendToPos can tell an F12
                    // call apart from other callers.
                    SendFromF12 = true;
        
                    SendToPos();
                    
                    SendFromF12 = false;
                }
            }
            else
            {
                if (e.KeyCode == Keys.F12)
                {
                    SendFromF12 = true;
                    
                    SendToPos();

                    SendFromF12 = false;
                }
                // Without Ctrl: F11, F9 and F6 each call one of the save routines.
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
        private void gridView1_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {

        }
        /// <summary>
        /// Opens the branch stock inquiry for the focused row's product, after reading the product
        /// again by its ProductId.
        /// </summary>
        private void barButtonItem_EstalamFromBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowId = gridView1.FocusedRowHandle;
            if (rowId != Int32.MinValue && rowId != -2147483646 && gridView1.IsDataRow(rowId))
            {
                var data = gridView1.GetRow(rowId) as InvoiceDItemGrid_DapperDATA;
                var Product=m_ProductDA.GetByIdByDapper(data.ProductId);
                if (Product!=null)
                {
                    BranchEstelamProductExistList frm = new BranchEstelamProductExistList(Product);
                    frm.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }
        /// <summary>
        /// Only an edit to the TotalPrice column refreshes the numeric total. Edits to other
        /// columns are ignored here.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            string name = e.Column.FieldName;
            if (name  == "TotalPrice")
            {
                Refresh_NumericTotalPrice();
            }
        }
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Users without the OtherAnbar right go no further unless they are supervisors.
            if (!HomePageForm.CurrentUser_Data.OtherAnbar && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;
            int rowId = gridView1.FocusedRowHandle;
            if (rowId != Int32.MinValue && rowId != -2147483646 && gridView1.IsDataRow(rowId))
            {
                var row = gridView1.GetRow(rowId) as InvoiceDItemGrid_DapperDATA;
                var m_Product_Anbar =
                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(row.AnbarId, row.ProductId);
                if (m_Product_Anbar!=null)
                {
                    // A product whose Model is the "#*Not_Article*#" marker is not opened in
                    // ProductInOtherAnbarForm; a message is shown instead.
                    if (m_Product_Anbar.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm frm = new ProductInOtherAnbarForm(m_Product_Anbar);
                        frm.ShowDialog();
                    }
                    else
                        XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

        private void simpleButton_MandehToNaghd_Click(object sender, EventArgs e)
        {
            SendMandehToNaghd();
        }
        /// <summary>
        /// Fills Naghd with what the other fields leave unpaid. A is Nesiyeh + Pos + Bon, and B is
        /// the same without Bon. For example, with payable 100000, Nesiyeh 20000, Pos 30000 and Bon
        /// 10000: A = 60000, so Naghd becomes 40000 when UseBon is checked and 50000 when it is
        /// not.
        /// </summary>
        private void SendMandehToNaghd()
        {
            decimal A = Convert.ToDecimal(textEdit_Nesiyeh.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue) + Convert.ToDecimal(textEdit_Bon.EditValue);
            decimal B = Convert.ToDecimal(textEdit_Nesiyeh.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue);
            
            // The test always uses A, Bon included. When A is over the payable amount, Naghd is
            // left unchanged even if B alone would fit.
            if (A <= Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
            {
                if (checkEdit_UseBon.Checked)
                {
                    textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - A;
                }
                else
                {
                    textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - B;
                }

            }
        }
        private void simpleButton_MandehToNesiyeh_Click(object sender, EventArgs e)
        {
            SendMandehToNesiyeh();
        }
        /// <summary>
        /// Mirror of SendMandehToNaghd for Nesiyeh. Here A is Naghd + Pos + Bon, and B leaves out
        /// Bon. The field changes only when A does not exceed the payable amount.
        /// </summary>
        private void SendMandehToNesiyeh()
        {
            decimal A = Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue) + Convert.ToDecimal(textEdit_Bon.EditValue);
            decimal B = Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue);
            if (A <= Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
            {
                if (checkEdit_UseBon.Checked)
                {
                    textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - A;
                }
                else
                {
                    textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - B;
                }

            }
        }
        private void simpleButton_MandehToCart_Click(object sender, EventArgs e)
        {
            SendMandehToPos();
        }
        /// <summary>
        /// Same remainder rule for Pos, using Naghd, Nesiyeh and Bon. Unlike the other two, this
        /// one does nothing while the Pos field is disabled.
        /// </summary>
        private void SendMandehToPos()
        {
            if (!(textEdit_Pos.Enabled))
                return;
            decimal A = Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Nesiyeh.EditValue) + Convert.ToDecimal(textEdit_Bon.EditValue);
            decimal B = Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
            if (A <= Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
            {               
                if (checkEdit_UseBon.Checked)
                {
                    textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - A;
                }
                else
                {
                    textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - B;
                }

            }
        }

        /// <summary>
        /// Any exception from building or showing the kitchen list is shown as a message instead of
        /// being passed up.
        /// </summary>
        private void barButtonItem_Kitchen_ItemClick(object sender, ItemClickEventArgs e)
        {           
            try
            {
                KitchenList frm = new KitchenList(false);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Re-encodes the displayed image in its own RawFormat into a byte array and opens it in
        /// ShowPictureForm. PictureSizeModeProc runs only after that dialog closes. A save failure
        /// shows a message and opens no form.
        /// </summary>
        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureEdit_ProductPicture.Image!=null)
            {
                MemoryStream ms = new MemoryStream();
                try
                {
                    pictureEdit_ProductPicture.Image.Save(ms, pictureEdit_ProductPicture.Image.RawFormat);
                    byte[] bytes = ms.ToArray();
                    ms.Close();
                    ShowPictureForm frm=new ShowPictureForm(bytes);
                    frm.ShowDialog();
                    PictureSizeModeProc();
                }
                catch (Exception m)
                {
                    XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + m.Message);
                }
            }
        }
        /// <summary>
        /// Saves the grid, bar, dock and Mali layout control layouts to their files. It also writes
        /// the window position and size through CreateToXML. The product menu panel's visibility is
        /// stored for this host only when UseMenuInRestInvoice is set.
        /// </summary>
        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            barManager1.SaveLayoutToXml(myBarLayout);
            dockManager1.SaveLayoutToXml(myDockLayout);
            layoutControl_Mali.SaveLayoutToXml(myMaliLayoutControl);
            CreateToXML(mListLayout, Location.X,Location.Y,Height,Width);
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
            {
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility",dockPanel_ProductMenu.Visibility.ToString());
            }            
            XtraMessageBox.Show(this, "ذخیره انجام شد");
        }
        /// <summary>
        /// Turning the toggle on refreshes the customer display. Turning it off closes it through
        /// SecondMonitorForm_Exit.
        /// </summary>
        private void barToggleSwitchItem_SecondMonitor_CheckedChanged(object sender, ItemClickEventArgs e)
        {            
            if (barToggleSwitchItem_SecondMonitor.Checked)
            {
                RefeshSecondMonitorForm();

            }
            else
            {
                SecondMonitorForm_Exit(); 
            }
        }
        /// <summary>
        /// Does nothing unless the second monitor form exists, more than one screen is attached and
        /// the toggle is on. It then shows both panels, the invoice grid and the two totals
        /// formatted by FixedMyNumber.
        /// </summary>
        private void RefeshSecondMonitorForm()
        {
            if (HomePageForm.frmSecondMonitorFrom == null)
            { return; }

            if (Screen.AllScreens.Length > 1 && barToggleSwitchItem_SecondMonitor.Checked)
            {
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.ShowInvoiceGrid(my_SpeedInvoiceDATA);
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.labelControl_TotalPriceValue.Text = m_CommonDA.FixedMyNumber(Convert.ToString(textEdit_TotalPrice.EditValue)) + " ریال ";
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.labelControl_GhabelePardakhtValue.Text = m_CommonDA.FixedMyNumber(Convert.ToString(textEdit_GhabelePardakht.EditValue)) + " ریال ";
            }
        } 
        /// <summary>
        /// Reads the scale on each tick and writes the weight in kilograms to the gauge text, which
        /// the code-entry handler parses. Types 4 and 5 go through
        /// RenderScaleInstructions.GetWeight; every other type reads m_ComScalePort.
        /// </summary>
        private void timer_ComScale_Tick(object sender, EventArgs e)
        {
            decimal weight = 0;
            if (ComScaleType == 4 || ComScaleType == 5)
            {
                var rr = Welvevik.Utils.SolriVelCommonTools.RenderScaleInstructions.GetWeight(_HostId);
                // The response is kept in _baseResponseViewModel. On failure, weight stays 0.
                _baseResponseViewModel = rr.getResult;
                if (_baseResponseViewModel.Success)
                {
                    weight =  Convert.ToDecimal(rr.WeightDouble);
                    // WeightDouble is scaled by 1000 so both branches hold the same unit before
                    // the final division. For example, 1.25 becomes 1250 and is displayed as
                    // "01.250".
                    weight = weight * 1000;
                }
                if (weight < 0)
                {
                    weight = 0;
                }
            }
            else
            {
                // A port reading of 750 is displayed as "00.750". Negative readings are clamped to
                // 0 first.
                weight = m_ComScalePort.read_port();
                if (weight < 0)
                {
                    weight = 0;
                }
            }            
            digitalGauge_ComScaleValue.Text = Math.Abs(weight / 1000).ToString("00.000");
        }
        private void gaugeContro_WeigthFromComScale_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens the gauge style menu at the cursor, converted to screen
                // coordinates.
                popupMenu_DigitalGuageComScale.ShowPopup(gaugeControl_WeigthFromComScale.PointToScreen(e.Location));
            }
        }
        private void barButtonItem_ChangeComScaleGuageStyle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
              
                // Both the style file and the layout file are written only when the style manager
                // dialog returns true.
                if (DevExpress.XtraGauges.Core.StyleManager.Show(gaugeControl_WeigthFromComScale))
                {
                    gaugeControl_WeigthFromComScale.SaveStyleToXml(SaveddigitalGauge_ComScaleStyleFileName);
                    gaugeControl_WeigthFromComScale.SaveLayoutToXml(SaveddigitalGauge_ComScaleStyleManageFileName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void barButtonItem_RestoreDefaultComScaleGuageStyle_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، سبک نمایشگر ترازو ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw when a file is missing, so restoring still works
                    // if no custom style was ever saved.
                    System.IO.File.Delete(SaveddigitalGauge_ComScaleStyleFileName);
                    System.IO.File.Delete(SaveddigitalGauge_ComScaleStyleManageFileName);
                    // Loads the built-in Digital "ShiningDark" preset and applies it to the first
                    // gauge, which the code expects to be a DigitalGauge.
                    DevExpress.XtraGauges.Core.Styles.StyleCollection sc = DevExpress.XtraGauges.Presets.Styles.StyleLoader.Load("Digital", "ShiningDark", "");
                    ((DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge)gaugeControl_WeigthFromComScale.Gauges[0]).ApplyStyles(sc); 
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        /// <summary>
        /// Checking the box clears Afzoodeh, Service, Discount, Naghd, Bon and Pos, and puts the
        /// payable amount into Nesiyeh. That amount is read after the first three are zeroed.
        /// Unchecking the box changes nothing.
        /// </summary>
        private void checkEdit_PersoneliFood_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_PersoneliFood.Checked)
            {
                textEdit_Afzoodeh.EditValue = 0;
                textEdit_Service.EditValue = 0;
                textEdit_Discount.EditValue = 0;
                textEdit_Naghd.EditValue = 0;
                textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                textEdit_Bon.EditValue = 0;
                textEdit_Pos.EditValue = 0;
            }
        }
    }
}
