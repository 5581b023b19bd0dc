/*
 * Handles the production document editor's grid menu actions, its save, and its printing. Saving
 * validates the header fields and the gridView1 rows, then fills the shared my_Invoice_TolidDATA
 * object and asks for confirmation. After confirmation it inserts or updates the document, can
 * print it, and closes the form. Printing gets per-machine settings, fills a three-table dataset
 * with SQL queries, and renders either a stored user layout or the form's built-in report.
 * ControlMojodiKala must run before the item rows are collected, and printing needs the id that
 * Insert or Update has just settled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDATA;
using System.Data.SqlClient;
using System.Data;
using System.Linq.Expressions;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Design;
using System.ServiceProcess;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTolidNoFormulForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Opens the kardex preview for the focused row's AnbarId and ProductId pair. It does
        /// nothing unless the current user has ShowProductKardex or SuperVisor set.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            int my_rowHandle = gridView1.FocusedRowHandle;
            // Skips the invalid handle, the auto-filter row and group rows, so only a real data
            // row is read.
            if (my_rowHandle != GridControl.InvalidRowHandle && my_rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(my_rowHandle))
            {

                object AnbarId_Cell = gridView1.GetRowCellValue(my_rowHandle, gridView1.Columns["AnbarId"]);
                object ProductId_Cell = gridView1.GetRowCellValue(my_rowHandle, gridView1.Columns["ProductId"]);
                // Convert.ToString gives "" for null or DBNull cells, so an empty row that lacks
                // either id is ignored.
                if (Convert.ToString(AnbarId_Cell) != "" && Convert.ToString(ProductId_Cell) != "")
                {
                    Int32 _AnbarId = Convert.ToInt32(AnbarId_Cell);
                    Int32 _ProductId = Convert.ToInt32(ProductId_Cell);

                    // A null result means the pair no longer has a Product_Anbar record, so a
                    // message is shown instead of the preview.
                    Product_AnbarDATA my_Product_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                    if (my_Product_Anbar != null)
                    {
                        Forms.PreviewReport.ProductKardex_PreviewReport Kardex_PreviewReport = new Forms.PreviewReport.ProductKardex_PreviewReport(my_Product_Anbar, false);
                        Kardex_PreviewReport.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }

        }

        /// <summary>
        /// Clears the Description of the focused row. It only does this when both AnbarId and
        /// ProductId are filled, so a blank row is left untouched.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object AnbarId_Cell = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductId_Cell = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            if (Convert.ToString(AnbarId_Cell) != "" && Convert.ToString(ProductId_Cell) != "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
            }
        }


        /// <summary>
        /// Returns false as soon as one grid row asks for more of a product than is available; when
        /// myNegativeSale is set it returns true with no check. For each row, the grid total for
        /// its AnbarId and ProductId pair, in base units, must not exceed stock plus what this
        /// saved document already holds. Example: Exist 10, saved items 2 × FewInUOM 6 = 12, so 22
        /// is allowed; grid rows of 3 × 6 = 18 pass, and 4 × 6 = 24 fail.
        /// </summary>
        bool ControlMojodiKala()
        {
            bool Allow = true;
            if (!myNegativeSale)
            {
                // Column filters are cleared so that DataRowCount and the row indexes cover every
                // row, not only the filtered ones.
                gridView1.ClearColumnsFilter();

                for (int j = 0; j < gridView1.DataRowCount; j++)
                {
                    Int32 _ProductId = Convert.ToInt32(gridView1.GetRowCellValue(j, "ProductId"));
                    Int32 _AnbarId = Convert.ToInt32(gridView1.GetRowCellValue(j, "AnbarId"));
                    Decimal _Exist = m_Product_AnbarDA.GetExistByAnbarIdProductId(_AnbarId, _ProductId);
                    // Products whose model is the "#*Not_Article*#" marker are left out of the
                    // check, although their stock is still read.
                    if (m_ProductDA.GetModelOfProductId(_ProductId) != "#*Not_Article*#")
                    {
                        decimal _Few_inDataBase = FewOfExistProductInDatabase(my_Invoice_TolidDATA.Invoice_TolidId, _AnbarId, _ProductId);
                        // Each row's pair is summed over the whole grid, so repeated rows for one
                        // pair are judged together. The check stops at the first pair that is
                        // short.
                        if (FewOfCurrentProductInInvoice(_AnbarId, _ProductId) > _Few_inDataBase + _Exist)
                        {
                            Allow = false;
                            break;
                        }
                    }
                }
            }
            return Allow;

        }

        /// <summary>
        /// Sums Few × FewInUOM over the saved items of the given document that match the pair. It
        /// returns 0 when no saved item matches, as for a document with no stored items.
        /// </summary>
        decimal FewOfExistProductInDatabase(Int32 Invoice_TolidId, Int32 Anbar_Id, Int32 Product_Id)
        {
            Decimal ReturnValue;
            ReturnValue = 0;


            IList<Invoice_TolidItemDATA> my_Invoice_TolidItemList = m_Invoice_TolidItemDA.FillInvoiceTolidList(Invoice_TolidId);
            for (int i = 0; i < my_Invoice_TolidItemList.Count; i++)
            {
                if (my_Invoice_TolidItemList[i].AnbarId == Anbar_Id && my_Invoice_TolidItemList[i].ProductId == Product_Id)
                {
                    ReturnValue += my_Invoice_TolidItemList[i].Few * my_Invoice_TolidItemList[i].FewInUOM;
                }
            }
            return ReturnValue;
        }
        /// <summary>
        /// Sums Few × FewInUOM over all grid rows that match the pair. Example: rows of 2 × 12 and
        /// 1 × 1 give 25.
        /// </summary>
        decimal FewOfCurrentProductInInvoice(Int32 Anbar_Id, Int32 Product_Id)
        {
            Decimal ReturnValue;
            ReturnValue = 0;

            // Cleared here too, because the method can be called on its own and must see every
            // row.
            gridView1.ClearColumnsFilter();

            for (int j = 0; j < gridView1.DataRowCount; j++)
            {
                Int32 _ProductId = Convert.ToInt32(gridView1.GetRowCellValue(j, "ProductId"));
                Int32 _AnbarId = Convert.ToInt32(gridView1.GetRowCellValue(j, "AnbarId"));
                if (_AnbarId == Anbar_Id && _ProductId == Product_Id)
                {
                    ReturnValue += Convert.ToDecimal(gridView1.GetRowCellValue(j, "Few")) * Convert.ToDecimal(gridView1.GetRowCellValue(j, "FewInUOM"));
                }
            }

            return ReturnValue;
        }

        /// <summary>
        /// Replaces the item list with an empty one and rebinds the grid to an array copy of it.
        /// Later changes to the list do not reach the grid until it is rebound.
        /// </summary>
        void myJustDelAllRow()
        {
            my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = new List<Invoice_TolidItemGrid_DapperDATA>();
            this.gridControl1.DataSource = my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.ToArray();
            this.gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();

        }

        /// <summary>
        /// Saves the document. The header fields are copied from the controls and the cost rows are
        /// rebuilt, and every check here can return early. After the item rows are rebuilt, the
        /// confirmation dialog decides whether to insert or update, print, reset and close.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Without a product the save stops, and the error is shown on the product lookup.
            if (lookUpEdit_Product.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Product, "لطفا نام محصول را انتخاب کنید ");
                return;
            }

            // The header fields are written into my_Invoice_TolidDATA before any check. A later
            // early return therefore leaves them changed.
            my_Invoice_TolidDATA.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
            my_Invoice_TolidDATA.ProductId = Convert.ToInt32(lookUpEdit_Product.EditValue);
            my_Invoice_TolidDATA.TheProduct = m_ProductDA.GetByIdByDapper(my_Invoice_TolidDATA.ProductId);
            my_Invoice_TolidDATA.ProductCode = m_ProductDA.GetByIdByDapper(my_Invoice_TolidDATA.ProductId).ProductCode;
            my_Invoice_TolidDATA.InvoiceTime = m_CommonDA.CurrentTimeLong();
            my_Invoice_TolidDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            my_Invoice_TolidDATA.InvoiceType = 'T';
            my_Invoice_TolidDATA.Comment = Convert.ToString(textEdit_Comment.EditValue);
            // A '/' typed in the quantity is turned into '.', so "2/5" becomes "2.5" before
            // conversion.
            my_Invoice_TolidDATA.Few = Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'));
            my_Invoice_TolidDATA.UOMId = my_Invoice_TolidDATA.TheProduct.UOMId;

            //For Grid Hazineh
            my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Clear();
            // The cost list is rebuilt from every gridView_Hazineh row, and each entry also loads
            // its Sarfasl record by HazinehSarfaslId.
            for (int j = 0; j < gridView_Hazineh.DataRowCount; j++)
            {
                Invoice_TolidHazinehSarfaslDATA my_Invoice_TolidHazinehSarfasl = new Invoice_TolidHazinehSarfaslDATA();
                my_Invoice_TolidHazinehSarfasl.Invoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;
                my_Invoice_TolidHazinehSarfasl.HazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(j, "HazinehSarfaslId"));
                my_Invoice_TolidHazinehSarfasl.HazinehValue = Convert.ToDecimal(gridView_Hazineh.GetRowCellValue(j, "HazinehValue"));
                my_Invoice_TolidHazinehSarfasl.TheSarfasl = m_SarfaslDA.GetByIdByDapper(my_Invoice_TolidHazinehSarfasl.HazinehSarfaslId);
                my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Add(my_Invoice_TolidHazinehSarfasl);
            }

            my_Invoice_TolidDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

            // A product whose model is the "#*Not_Article*#" marker cannot be the produced
            // product, so the save stops with a warning.
            if (my_Invoice_TolidDATA.TheProduct.Model == "#*Not_Article*#")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nنام کالا نمی تواند یک کار خدماتی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            bool IsDaemi = false;
            // DateOfFirstDaemiSanad returns a boundary date and sets IsDaemi through the ref
            // argument. A document date earlier than that date is refused with a message.
            if (my_Invoice_TolidDATA.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref IsDaemi))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }
            // When IsDaemi comes back true, the save stops without any message.
            if (IsDaemi)
            {
                return;
            }

            Invoice_TolidDATA m_Invoice_TolidDATA = new Invoice_TolidDATA();

            // Stock is checked against the grid before the item list is rebuilt, so an unavailable
            // quantity never reaches the item rows.
            if (!ControlMojodiKala())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "موجودی کالا به حد کافی نیست");
                return;
            }

            // The column filter, the find filter and the find text are all cleared, so the loop
            // reads every row by index.
            my_Invoice_TolidDATA.TheInvoice_TolidItem.Clear();
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            for (int j = 0; j < gridView1.DataRowCount; j++)
            {
                Invoice_TolidItemDATA my_Invoice_TolidItem = new Invoice_TolidItemDATA();
                Invoice_TolidItemGrid_DapperDATA myTemp = gridView1.GetRow(j) as Invoice_TolidItemGrid_DapperDATA;
                // A negative price or total, or a Few of zero or less, stops the save. The message
                // names the row as j + 1, counting from one. Items already added stay in the list
                // until the next save clears it.
                if (myTemp.TotalPrice < decimal.Zero || myTemp.Price < decimal.Zero)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (j + 1) + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (myTemp.Few <= decimal.Zero)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (j + 1) + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                my_Invoice_TolidItem.AnbarId = myTemp.AnbarId;
                my_Invoice_TolidItem.TheAnbar = m_AnbarDA.GetByIdByDapper(myTemp.AnbarId);
                my_Invoice_TolidItem.ProductId = myTemp.ProductId;
                my_Invoice_TolidItem.TheProduct = m_ProductDA.GetByIdByDapper(myTemp.ProductId);
                my_Invoice_TolidItem.ProductCode = myTemp.ProductCode;
                my_Invoice_TolidItem.BaseUOMId = myTemp.BaseUOMId;
                my_Invoice_TolidItem.UOMId = myTemp.UOMId;
                my_Invoice_TolidItem.TheUOM = m_UOMDA.GetByIdByDapper(myTemp.UOMId);
                my_Invoice_TolidItem.FewInUOM = myTemp.FewInUOM;
                my_Invoice_TolidItem.Few = myTemp.Few;
                // The row's Price is stored as the item's AvePurchasePrice.
                my_Invoice_TolidItem.AvePurchasePrice = myTemp.Price;
                my_Invoice_TolidItem.Description = myTemp.Description;
                my_Invoice_TolidDATA.TheInvoice_TolidItem.Add(my_Invoice_TolidItem);
            }
            // The cost value is read from textEdit_TamamShodeh after MohasebehPriceTamamShodeh
            // runs. Zero or less stops the save.
            MohasebehPriceTamamShodeh();
            if (Convert.ToDecimal(textEdit_TamamShodeh.EditValue) <= decimal.Zero)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "قیمت تمام شده محصول مثبت نمی باشد ، لطفا بررسی فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            my_Invoice_TolidDATA.Price = Convert.ToDecimal(textEdit_TamamShodeh.EditValue);
            int invoicenumber = 0;
            // A new document takes its number from MaxInvoiceTolidNumber for type 'T'. An edited
            // one keeps its number.
            if (NewMode)
            {
                invoicenumber = m_Invoice_TolidDA.MaxInvoiceTolidNumber('T');
            }
            else
            {
                invoicenumber = my_Invoice_TolidDATA.InvoiceNumber;
            }
            // The confirmation dialog shows the product text, the cost, the quantity and the
            // number. Only OK continues; otherwise the form stays open unchanged.
            InvoiceTolidAcceptForm My_InvoiceAccept = new InvoiceTolidAcceptForm(lookUpEdit_Product.Text, Convert.ToDecimal(textEdit_TamamShodeh.EditValue),
                                                                                      Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.')), invoicenumber);
            if (My_InvoiceAccept.ShowDialog() == DialogResult.OK)
            {
                my_Invoice_TolidDATA.InvoiceNumber = invoicenumber;
                // This starts as the current id, so the update path keeps the document's own id.
                Int32 NewInvoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;
                if (NewMode)
                {
                    // Insert returns the new id, which is checked before printing and resetting.
                    NewInvoice_TolidId = m_Invoice_TolidDA.Insert(my_Invoice_TolidDATA, false);
                }
                else
                {
                    Int32 RowsAffected = 0;
                    // When Update reports a non-zero RowsAffected, a message is shown and the
                    // handler returns, leaving the form open.
                    m_Invoice_TolidDA.Update(my_Invoice_TolidDATA, out RowsAffected);
                    if (RowsAffected != 0)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    }

                }

                // With a positive id the document is printed if requested, and the form fields are
                // reset. Print errors are shown but do not stop the reset.
                if (NewInvoice_TolidId > 0)
                {
                    my_Invoice_TolidDATA.Invoice_TolidId = NewInvoice_TolidId;

                    try
                    {
                        if (checkEdit_PrintInvoice.Checked)
                        {
                            // The id is passed explicitly, because the report reads the saved
                            // document back from the database.
                            PrintMyInvoiceTolid_T_NoFormul(NewInvoice_TolidId);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                    // Resets the quantity, the item grid, the cost grid, both cost fields and the
                    // comment.
                    textEdit_TedadTolidi.EditValue = 1;
                    myJustDelAllRow();
                    myInvoice_TolidHazinehSarfaslList = new List<Invoice_TolidHazinehSarfaslDTO>();
                    gridControl_Hazineh.DataSource = myInvoice_TolidHazinehSarfaslList.ToArray();
                    gridControl_Hazineh.ForceInitialize();
                    textEdit_TamamShodeh.EditValue = 0;
                    textEdit_TamamShodehKol.EditValue = 0;
                    textEdit_Comment.EditValue = "";



                }

                // Close runs after any confirmed save, whether or not the id was positive.
                Close();
            }

        }

        /// <summary>
        /// Draws a fixed text along the page in vertical, right-to-left direction inside the page's
        /// client rectangle. The font size follows the zoom: 8 points at zoom 1, 12 at zoom 1.5.
        /// StiPage.PagePainting is static, so this runs for every page painted while it is
        /// subscribed.
        /// </summary>
        void StiPage_PagePainting(StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Font font = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Far;
            stringFormat.Alignment = StringAlignment.Near;

            //Line orientation = vertical (from bottom to top)       
            stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار نمونه ", font, Brushes.Black, e.ClientRectangle, stringFormat);
            // The font and the StringFormat are disposed here.
            font.Dispose();
            stringFormat.Dispose();

        }


        void PrintMyInvoiceTolid_T_NoFormul(Int32 Invoice_TolidId)
        {
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;
            string ReportName = "فاکتور تولید بدون فرمول";
            string ReportFileName = "InvoiceTolid_T_Noformul";

            // The id is read from the print settings under the report file name plus "FewPrint".
            // It is later passed as the Int16 second argument of Print.
            int MyIdAutolinkie = m_InvoicePrintSettingDA.GetIdByName(ReportFileName + "FewPrint");

            string strDefaultPrinting = ReportFileName + "DirectPrint";
            // All per-machine settings are keyed by the host name, trimmed and lower-cased.
            bool MyDirectPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), strDefaultPrinting);

            string Default_Printer_Name = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "Default" + ReportFileName + "PrinterName");
            // When no printer is set for this report, the machine's general default printer name
            // is used.
            if (Default_Printer_Name == "")
            {
                Default_Printer_Name = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            // The dataset is built from the database for the given id, so it reflects what was
            // just saved.
            stiDataSet.InvoiceTolid_T_NoFormul_DataSet iNVOICE_toliD_t_NOFORMUL_DataSet1 = GetInvoiceTolid_T_NoFormulGridDtos(Invoice_TolidId);
            // When SplashForm._Kit does not contain "ProductFanniCode", that column is removed
            // from both the header table and the item table before the report sees them.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                iNVOICE_toliD_t_NOFORMUL_DataSet1.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                iNVOICE_toliD_t_NOFORMUL_DataSet1.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            string Deftxt = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), ReportFileName + "_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;

            // A non-empty name other than the default layout name selects a stored user layout;
            // otherwise the form's embedded report is used.
            if (Deftxt != "" && Deftxt != SafeFarsiStr("طرح پیش فرض"))
            {
                // The layout is looked up by report file name and layout name. A null result shows
                // a message, enables the form again and stops printing.
                StiUserReportDATA my_StiUserReportDATA = m_StiUserReportDA.GetByReportName(ReportFileName, Deftxt);
                if (my_StiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // The stored layout is loaded from its saved stream into a new report, separate
                // from the embedded one.
                StiReport stiRep = new StiReport();
                stiRep.Load(my_StiUserReportDATA.StiReportFileStream);
                stiRep.ReportName = this.Text + "-" + ReportName;


                // The printer is set only for direct printing, before the report is compiled.
                if (MyDirectPrint)
                {
                    stiRep.PrinterSettings.PrinterName = Default_Printer_Name;
                }

                // This branch has no try block, so its exceptions reach the caller; the save
                // handler's catch shows them.
                stiRep.Compile();
                stiRep.RegData("جداول فاکتور تولید بدون فرمول", iNVOICE_toliD_t_NOFORMUL_DataSet1);
                stiRep.Render();
                stiRep.Dictionary.Synchronize();

                if (MyDirectPrint)
                {
                    // Direct printing sends the report to the printer. Otherwise the report is
                    // shown in the viewer.
                    stiRep.Print(false, Convert.ToInt16(MyIdAutolinkie));
                }
                else
                {
                    stiRep.Show(true);
                }
            }
            else
            {

                // The embedded report follows the same steps as the stored layout, but any error
                // here is shown and then the form is closed.
                stiReport_InvoiceTolid_T_Noformul.ReportName = this.Text + "-" + ReportName;

                try
                {

                    if (MyDirectPrint)
                    {
                        stiReport_InvoiceTolid_T_Noformul.PrinterSettings.PrinterName = Default_Printer_Name;
                    }

                    stiReport_InvoiceTolid_T_Noformul.Compile();
                    stiReport_InvoiceTolid_T_Noformul.RegData("جداول فاکتور تولید بدون فرمول", iNVOICE_toliD_t_NOFORMUL_DataSet1);
                    stiReport_InvoiceTolid_T_Noformul.Render();
                    stiReport_InvoiceTolid_T_Noformul.Dictionary.Synchronize();

                    if (MyDirectPrint)
                    {
                        stiReport_InvoiceTolid_T_Noformul.Print(false, Convert.ToInt16(MyIdAutolinkie));
                    }
                    else
                    {
                        stiReport_InvoiceTolid_T_Noformul.Show(true);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        #region Phase2 Stimulsoft


        #region GridInvoiceTolid_T_NoFormul
        /// <summary>
        /// Fills three named tables in the report dataset: header, items and cost lines. Each comes
        /// from its own query on its own connection, parameterized by the document id, with
        /// CommandTimeout 0 meaning no time limit. A failed query shows its message and the method
        /// goes on, so it can return a partly filled dataset.
        /// </summary>
        stiDataSet.InvoiceTolid_T_NoFormul_DataSet GetInvoiceTolid_T_NoFormulGridDtos(int invoice_TolidId)
        {
            var rpt = new stiDataSet.InvoiceTolid_T_NoFormul_DataSet();

            decimal SumHazinehValue;

            using (SqlConnection sqlConnection1 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlConnection1;
                    cmd.CommandType = CommandType.Text;
                    // The inner joins return no header row when any joined record is missing.
                    // TotalPrice is Few × Price cast to decimal(18, 6), so Few 3 at 2.5 gives 7.5.
                    // SumHazinehValue is a 0 placeholder that is replaced below.
                    cmd.CommandText = "SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceNumber, dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.InvoiceTime, "
                                    + "dbo.Anbar.AnbarName,  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_Tolid.ProductCode, "
                                    + "dbo.Product.ProductFanniCode, dbo.Product.ProductName,   dbo.Invoice_Tolid.Few, dbo.UOM.UOMName, dbo.Invoice_Tolid.Price, "
                                    + "CAST(dbo.Invoice_Tolid.Few * dbo.Invoice_Tolid.Price AS decimal(18, 6)) AS TotalPrice, dbo.Invoice_Tolid.Comment,   dbo.Users.UserName, "
                                    + "0 AS SumHazinehValue  "
                                    + "FROM dbo.Invoice_Tolid INNER JOIN  dbo.Product_Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Product_Anbar.AnbarId AND "
                                    + "dbo.Invoice_Tolid.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Invoice_Tolid.ProductId = dbo.Product.ProductId INNER JOIN  "
                                    + "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON "
                                    + "dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.Invoice_Tolid.UOMId = dbo.UOM.UOMId INNER JOIN  "
                                    + "dbo.Users ON dbo.Invoice_Tolid.UserId = dbo.Users.UserId INNER JOIN  dbo.Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Anbar.AnbarId  "
                                    + "WHERE(dbo.Invoice_Tolid.Invoice_TolidId = @Invoice_TolidId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);


                    try
                    {
                        sqlConnection1.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(rpt, "اطلاعات فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }

            // The cost total is fetched separately through the data-access object, not from this
            // query.
            SumHazinehValue = m_Invoice_TolidHazinehSarfaslDA.GetSumHazinehValue(invoice_TolidId);
            // Written only when the header query returned a row; a failed query has shown its message.
            if (rpt.Tables.Contains("اطلاعات فاکتور") && rpt.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                rpt.Tables["اطلاعات فاکتور"].Rows[0]["SumHazinehValue"] = SumHazinehValue;

            using (SqlConnection sqlConnection1 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlConnection1;
                    cmd.CommandType = CommandType.Text;
                    // UOM is joined twice, the second time under the alias UOM_1, to supply
                    // BaseUOMName. AvePurchasePrice appears as Price, and TotalPrice is Few ×
                    // AvePurchasePrice without FewInUOM: 2 at 10 gives 20 whatever the unit
                    // factor.
                    cmd.CommandText = " SELECT     dbo.Invoice_TolidItem.Invoice_TolidItemId, dbo.Invoice_TolidItem.Invoice_TolidId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  "
                                    + "dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, "
                                    + "dbo.Invoice_TolidItem.Few, dbo.UOM.UOMName,   UOM_1.UOMName AS BaseUOMName, dbo.Invoice_TolidItem.FewInUOM, dbo.Invoice_TolidItem.AvePurchasePrice AS Price,   "
                                    + "CAST(dbo.Invoice_TolidItem.Few * dbo.Invoice_TolidItem.AvePurchasePrice AS decimal(18, 6)) AS TotalPrice, dbo.Invoice_TolidItem.Description   "
                                    + "FROM         dbo.Invoice_TolidItem INNER JOIN  dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND "
                                    + "dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Invoice_TolidItem.ProductId = dbo.Product.ProductId INNER JOIN  "
                                    + "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON "
                                    + "dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.Invoice_TolidItem.UOMId = dbo.UOM.UOMId INNER JOIN  "
                                    + "dbo.UOM AS UOM_1 ON dbo.Invoice_TolidItem.BaseUOMId = UOM_1.UOMId INNER JOIN  dbo.Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Anbar.AnbarId  "
                                    + "WHERE (dbo.Invoice_TolidItem.Invoice_TolidId = @Invoice_TolidId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);


                    try
                    {
                        sqlConnection1.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(rpt, "اطلاعات اقلام فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }

            using (SqlConnection sqlConnection1 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlConnection1;
                    cmd.CommandType = CommandType.Text;
                    // Each cost line is joined to Sarfasl to supply its code and name as
                    // HazinehSarfaslCode and HazinehSarfaslName.
                    cmd.CommandText = "SELECT     dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId,  dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidHazinehSarfaslId, dbo.Sarfasl.SarfaslCode AS HazinehSarfaslCode,   "
                                    + "dbo.Sarfasl.SarfaslName AS HazinehSarfaslName, dbo.Invoice_TolidHazinehSarfasl.HazinehValue  "
                                    + "FROM         dbo.Invoice_TolidHazinehSarfasl INNER JOIN  dbo.Sarfasl ON dbo.Invoice_TolidHazinehSarfasl.HazinehSarfaslId = dbo.Sarfasl.SarfaslId  "
                                    + "WHERE (dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId = @Invoice_TolidId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);


                    try
                    {
                        sqlConnection1.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(rpt, "اطلاعات هزینه تولید");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }

            return rpt;
        }



        #endregion

        #endregion

        /// <summary>
        /// Opens the barcode label form for the focused row's product. ProductId is read from the
        /// cell's display text, and a product that no longer exists shows a message instead.
        /// </summary>
        private void barButtonItem_PrintBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int my_rowHandle = gridView1.FocusedRowHandle;
            if (my_rowHandle != GridControl.InvalidRowHandle && my_rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(my_rowHandle))
            {
                // Convert.ToInt32 here parses the shown text, so the ProductId column must display
                // a plain integer.
                int _ProductId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));
                ProductData my_Product = m_ProductDA.GetByIdByDapper(_ProductId);
                if (my_Product == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                BarcodeLablePrintForm BarcodeLablePrint_Frm = new BarcodeLablePrintForm(my_Product);
                BarcodeLablePrint_Frm.ShowDialog();
            }
        }
    }
}
