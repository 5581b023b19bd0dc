/*
 * Handles part of an invoice form: it formats grid footer summaries, moves focus inside a product
 * lookup popup, edits quantity and price cells in the item grid, adds scanned or chosen products
 * to the item list, and prints the invoice through a Stimulsoft report. The grid rows are read as
 * Invoice_TolidItemGrid_DapperDATA objects kept in
 * my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper. After an insert or merge, that list is
 * copied to an array and bound to gridControl1 again. Printing reads settings for this machine,
 * keyed by its trimmed lower-cased host name, and fills a two-table data set from two SQL queries.
 * It then runs either a layout the user saved or the form's own report component. During printing,
 * a static page-painting handler draws a caption on every page, and the form removes that handler
 * when it closes.
 */
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using Welvevik.MODEL;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTajziyehNoFormulForm : MySimpleBasedSizableForm
    {
        #region------------- gridView1_CustomDrawFooterCell ---------------

        /// <summary>
        /// Builds the footer text as a label picked by summary type followed by the value. Types
        /// not in the switch get an empty label, so only the value shows, after a leading space.
        /// For a Sum of 1500 in a decimal column, the text is the sum label followed by whatever
        /// m_CommonDA.FixedMyNumber returns for "1500".
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem item = e.Info.SummaryItem;
            string s = "";
            switch (item.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    s = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    s = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    s = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    s = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    s = "جمع = ";
                    break;
            }
            // A summary with no value is turned into an empty string so the ToString call below
            // works; the footer then shows the label alone.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string st = e.Info.Value.ToString();
            string st1 = st;
            // Only decimal columns are reformatted. Counts and other types keep the plain ToString
            // text.
            if (e.Column.ColumnType == typeof(decimal))
                st1 = m_CommonDA.FixedMyNumber(st);
            string s11 = String.Format("{0} {1}", s, st1);

            e.Info.DisplayText = s11;
        }

        #endregion

        #region ------------------- popupContainerControl_ProductCode -------------------------

        /// <summary>
        /// Ctrl+C and Ctrl+N in the popup grid move focus to the code or the name search box, so
        /// the user can search again without the mouse.
        /// </summary>
        private void gridControl_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                }
                if (e.KeyCode == Keys.N)
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.Select();
                }
            }
        }

        /// <summary>
        /// In the name search box, Ctrl+C jumps to the code box, F3 closes the popup, and Enter
        /// runs a partial-name search and then moves focus to the popup grid to pick a result.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                textEdit_ProductCodeInpopupContainerControlProductCode.Select();
            }
            // The text is read before the keys are checked, so Enter searches with what is in the
            // box at that moment.
            string thisStr = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

            if (e.KeyCode == Keys.Return)
            {
                // Enter on an empty box does nothing, so the grid keeps its earlier results and
                // focus stays in the box.
                if (thisStr == "")
                {
                    return;
                }
                RefreshpopupGridByPartialProductName(thisStr);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }

        #endregion

        /// <summary>
        /// Prints one invoice by its id. It reads the copy count, the direct-print flag and the
        /// printer, builds the data set, and runs either the saved layout chosen for this machine
        /// or the built-in stiReport_InvoiceTolid_J_Noformul. With direct print on, it prints
        /// without a dialog to the chosen printer; otherwise it shows a preview.
        /// </summary>
        private void PrintMyInvoiceTolid_J_NoFormul(int Invoice_TolidId)
        {
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;
            string rt = "InvoiceTolid_J_Noformul";
            // The copy count is read with GetIdByName under the key
            // "InvoiceTolid_J_NoformulFewPrint". It is later passed to Print as a short.
            int FewPrint = m_InvoicePrintSettingDA.GetIdByName(rt + "FewPrint");
            string frmMyName = rt + "DirectPrint";


            // Machine settings are keyed by the host name, trimmed and lower-cased, so each
            // computer has its own print choices.
            bool DirectPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), frmMyName);

            string MyDefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                                                                               "Default" + rt + "PrinterName");

            // An empty report-specific printer name falls back to the machine's general default
            // printer setting.
            if (MyDefaultPrinterName == "")
            {
                MyDefaultPrinterName =
                    m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            InvoiceTolid_J_NoFormul_DataSet DS = GetInvoiceTolid_J_NoFormulGridDtos(Invoice_TolidId);
            // When SplashForm._Kit does not contain "ProductFanniCode", that column is removed
            // from both tables before the data reaches the report.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                DS.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                DS.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            // An empty layout name, or the name for the default layout, sends control to the
            // built-in report below. Any other name is looked up as a user-saved layout for this
            // report.
            string SelectedRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), rt + "_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (SelectedRepName != "" && SelectedRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA stiData = m_StiUserReportDA.GetByReportName(rt, SelectedRepName);
                // The saved layout may no longer exist. The user then gets a message, the form is
                // enabled again, and nothing is printed.
                if (stiData == null)
                {
                    XtraMessageBox.Show(this,
                                        "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                        "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // A new report is loaded from the stored stream for each print and is named after
                // the form's title.
                StiReport stiReport_My = new StiReport();
                stiReport_My.Load(stiData.StiReportFileStream);
                stiReport_My.ReportName = Text;


                if (DirectPrint)
                {
                    stiReport_My.PrinterSettings.PrinterName = MyDefaultPrinterName;
                }

                // Both branches run the same steps in order: compile, register the data set under
                // the data source name, render, then synchronize the dictionary.
                stiReport_My.Compile();

                stiReport_My.RegData("جداول فاکتور تجزیه بدون فرمول", DS);
                stiReport_My.Render();
                stiReport_My.Dictionary.Synchronize();
                if (DirectPrint)
                {
                    // Convert.ToInt16 throws when the copy count is above 32767.
                    stiReport_My.Print(false, Convert.ToInt16(FewPrint));
                }
                else
                {
                    stiReport_My.Show(true);
                }
                // The loaded report is disposed once Print or Show returns. The built-in report in
                // the other branch is kept for later prints.
                stiReport_My.Dispose();
            }
            else
            {
                // The form's own report component is reused for each print, so its printer name
                // keeps the last value set while direct print was on.
                stiReport_InvoiceTolid_J_Noformul.ReportName = Text;

                try
                {
                    if (DirectPrint)
                    {
                        stiReport_InvoiceTolid_J_Noformul.PrinterSettings.PrinterName = MyDefaultPrinterName;
                    }

                    stiReport_InvoiceTolid_J_Noformul.Compile();
                    stiReport_InvoiceTolid_J_Noformul.RegData("جداول فاکتور تجزیه بدون فرمول", DS);
                    stiReport_InvoiceTolid_J_Noformul.Render();
                    stiReport_InvoiceTolid_J_Noformul.Dictionary.Synchronize();
                    if (DirectPrint)
                    {
                        stiReport_InvoiceTolid_J_Noformul.Print(false, Convert.ToInt16(FewPrint));
                    }
                    else
                    {
                        stiReport_InvoiceTolid_J_Noformul.Show(true);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while compiling, rendering or printing the built-in report shows
                    // its message and then closes the whole form.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
        }

        /// <summary>
        /// Fills a new data set with two tables for the given invoice id. The header comes from
        /// Invoice_Tolid and the items from Invoice_TolidItem, each joined to its store, product,
        /// group, unit and user names. Each query uses its own connection, and a failing query
        /// shows its error but does not stop the method, so the data set may come back with a table
        /// empty. Because the joins are inner joins, a line with no matching Product_Anbar or unit
        /// row is left out.
        /// </summary>
        private InvoiceTolid_J_NoFormul_DataSet GetInvoiceTolid_J_NoFormulGridDtos(
            int invoice_TolidId)
        {
            InvoiceTolid_J_NoFormul_DataSet returnDataSet = new InvoiceTolid_J_NoFormul_DataSet();

            using (SqlConnection connection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.Text;
                    // TotalPrice is Few times Price, cast to decimal(18, 6); for example, 2.5 ×
                    // 400 gives 1000.000000. SumHazinehValue is always 0 in this query.
                    cmd.CommandText =
                        @"SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceNumber, dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.InvoiceTime,
                          dbo.Anbar.AnbarName,  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                         dbo.Invoice_Tolid.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  
                          dbo.Invoice_Tolid.Few, dbo.UOM.UOMName, dbo.Invoice_Tolid.Price, CAST(dbo.Invoice_Tolid.Few * dbo.Invoice_Tolid.Price AS decimal(18, 6)) AS TotalPrice,
                         dbo.Invoice_Tolid.Comment,  
                         dbo.Users.UserName, 0 AS SumHazinehValue 
FROM         dbo.Invoice_Tolid INNER JOIN
                         dbo.Product_Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_Tolid.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                         dbo.Product ON dbo.Invoice_Tolid.ProductId = dbo.Product.ProductId INNER JOIN
                         dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                         dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                         dbo.UOM ON dbo.Invoice_Tolid.UOMId = dbo.UOM.UOMId INNER JOIN
                         dbo.Users ON dbo.Invoice_Tolid.UserId = dbo.Users.UserId INNER JOIN
                         dbo.Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Anbar.AnbarId 
WHERE(dbo.Invoice_Tolid.Invoice_TolidId = @Invoice_TolidId) ";

                    // The parameter list is cleared before the id is added, so the command carries
                    // exactly one @Invoice_TolidId.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);
                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0; //0 = infinity
                            // The table names used here are the ones the print method later uses
                            // when it removes ProductFanniCode, so the names must stay in step.
                            da.Fill(returnDataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            using (SqlConnection connection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.Text;
                    // In the item table, Price is the item's AvePurchasePrice, and BaseUOMName
                    // comes from a second join to UOM on BaseUOMId.
                    cmd.CommandText =
                        @" SELECT     dbo.Invoice_TolidItem.Invoice_TolidItemId, dbo.Invoice_TolidItem.Invoice_TolidId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                         dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Invoice_TolidItem.Few, dbo.UOM.UOMName, 
                         UOM_1.UOMName AS BaseUOMName, dbo.Invoice_TolidItem.FewInUOM, dbo.Invoice_TolidItem.AvePurchasePrice AS Price, 
                         CAST(dbo.Invoice_TolidItem.Few * dbo.Invoice_TolidItem.AvePurchasePrice AS decimal(18, 6)) AS TotalPrice, dbo.Invoice_TolidItem.Description, dbo.Invoice_TolidItem.BaseUOMId, 
                         dbo.Invoice_TolidItem.UOMId
FROM         dbo.Invoice_TolidItem INNER JOIN
                         dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                         dbo.Product ON dbo.Invoice_TolidItem.ProductId = dbo.Product.ProductId INNER JOIN
                         dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                         dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                         dbo.UOM ON dbo.Invoice_TolidItem.UOMId = dbo.UOM.UOMId INNER JOIN
                         dbo.UOM AS UOM_1 ON dbo.Invoice_TolidItem.BaseUOMId = UOM_1.UOMId INNER JOIN
                         dbo.Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Anbar.AnbarId
WHERE     (dbo.Invoice_TolidItem.Invoice_TolidId = @Invoice_TolidId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);

                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0; //0 = infinity
                            // Items go into the same data set as the header, so the report
                            // receives both tables under one registered name.
                            da.Fill(returnDataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return returnDataSet;
        }

        #region---- private void CallPriceChanged(int rowHandle,decimal myvalue) ---------

        /// <summary>
        /// Checks a new price against the configured limit, then sets the row's TotalPrice to Few
        /// times the price. For example, Few 3 at 250 gives 750. The row's Price itself is not
        /// written here; the grid's own edit supplies it.
        /// </summary>
        private void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            decimal PriceY = myvalue;
            // The limit applies only when the MaxPriceInvoiceCheck setting is on. The limit value
            // is read again each time the method is called.
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck"))
            {
                if (PriceY > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                {
                    // The question repeats until Yes for a price the program wrote (a unit's
                    // price); only a price typed into the open price cell is refused by No, which
                    // leaves the row as it was.
                    while (XtraMessageBox.Show(this,
                                       "کاربر گرامی : \n\n" +
                                       " قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  " +
                                       "\n\n" +
                                       "آیا ادامه می دهید؟",
                                       " ",
                                       MessageBoxButtons.YesNo,
                                       MessageBoxIcon.Question,
                                       MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        // The open price cell goes back to the row's price, so the grid does not
                        // post the refused value.
                        if (gridView1.GetRow(rowHandle) is Invoice_TolidItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                        {
                            gridView1.ActiveEditor.EditValue = _oldRow.Price;
                            return;
                        }
                    }
                }
            }




            Invoice_TolidItemGrid_DapperDATA myRow = gridView1.GetRow(rowHandle) as Invoice_TolidItemGrid_DapperDATA;

            // The total goes both into the row object and into the grid cell through
            // SetRowCellValue, so the display matches the data.
            myRow.TotalPrice = myRow.Few * PriceY;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myRow.TotalPrice);
        }

        #endregion

        /// <summary>
        /// Only digits, the dot and backspace (character 8) reach the quantity editor; any other
        /// key is swallowed. Char.IsNumber also accepts digit characters from other scripts.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on each change in the quantity editor. It skips an empty value or a value ending in
        /// "." (for example "12.", while the user is still typing "12.5"), and passes a complete
        /// number to CallFewChanged for the focused row.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit myTextEdit = sender as TextEdit;
            if (myTextEdit == null)
            {
                return;
            }

            if (Convert.ToString(myTextEdit.EditValue) == "")
            {
                return;
            }

            if (Convert.ToString(myTextEdit.EditValue).EndsWith("."))
            {
                return;
            }

            // Text that is not a number, such as one with two dots, is skipped like a partial entry.
            decimal myFew;
            if (!decimal.TryParse(Convert.ToString(myTextEdit.EditValue), out myFew))
            {
                return;
            }
            // CallFewChanged may refuse the value at the limit warning. In that case the row keeps
            // its old Few, and the check below finds the difference.
            CallFewChanged(gridView1.FocusedRowHandle, myFew);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is Invoice_TolidItemGrid_DapperDATA _row && _row.Few != myFew)
                myTextEdit.EditValue = _row.Few;
        }

        /// <summary>
        /// Stores the new quantity and recomputes the total as Few times Price, for example 2.5 ×
        /// 400 = 1000. No at the limit warning leaves the quantity as it was.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal NewFew = myvalue;

            // The limit check runs only when the MaxFewInvoiceCheck setting is on.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
            {
                if (NewFew > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                {
                    // Answering No refuses the quantity and leaves the row as it was.
                    if (XtraMessageBox.Show(this,
                                       "کاربر گرامی : \n\n" +
                                       " تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  " +
                                       "\n\n" +
                                       "آیا ادامه می دهید؟",
                                       " ",
                                       MessageBoxButtons.YesNo,
                                       MessageBoxIcon.Question,
                                       MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        return;
                }
            }


            // A handle that is not a data row returns null here, and the method then stops without
            // changing anything.
            Invoice_TolidItemGrid_DapperDATA myRow = gridView1.GetRow(rowHandle) as Invoice_TolidItemGrid_DapperDATA;
            if (myRow == null)
            {
                return;
            }
            // Few is written to both the object and the grid cell. The total below uses the row's
            // current Price, so 2.5 × 400 gives 1000.
            myRow.Few = NewFew;
            gridView1.SetRowCellValue(rowHandle, "Few", myRow.Few);

            myRow.TotalPrice = myRow.Few * myRow.Price;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myRow.TotalPrice);
        }

        /// <summary>
        /// In the product code cell, '+' opens ChangeRowFewInvoiceForm to set the focused row's
        /// quantity. On OK, focus moves to the new-item row. Any other key marks _KeyPressInInvoice
        /// and checks whether the row already holds a product.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit))
            {
                return;
            }

            int rh = gridView1.FocusedRowHandle;

            // These two special row handles are skipped, so neither the '+' shortcut nor the
            // occupied-row check runs on them.
            if (rh == Int32.MinValue || rh == -2147483646)
            {
                return;
            }


            if (e.KeyChar == '+')
            {
                e.Handled = true;
                // The '+' key is consumed even when the focused row is not an item row, so it
                // never reaches the cell text.
                if (!(gridView1.GetRow(rh) is Invoice_TolidItemGrid_DapperDATA))
                {
                    return;
                }
                
                ChangeRowFewInvoiceForm frm2a = new ChangeRowFewInvoiceForm();
                
                if (frm2a.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's value goes through CallFewChanged, so the quantity limit and
                    // the total recalculation apply just as they do for typing.
                    CallFewChanged(rh, frm2a.myNewFew);
                    GridView gridView = gridView1;
                    gridView.GridControl.Focus();
                    gridView.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView.SelectRow(GridControl.NewItemRowHandle);
                }
                // The dialog is disposed whether it closed with OK or not.
                frm2a.Dispose();

                return;
            }

            // The flag is set for every key except '+' once a valid row is focused, including keys
            // later dropped by the warning below.
            _KeyPressInInvoice = true;

            // Typing a code into a row that already holds a product is warned against; Yes moves
            // focus to the new-item row, No keeps the row and drops the key.
            var x = gridView1.GetFocusedRowCellValue("ProductId");
            if (x != null && Convert.ToString(x) != "")
            {
                if (XtraMessageBox.Show(this,
              "کاربر گرامی : \n\n" +
              "در سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید " +
              "\n\n" +
              "آیا ادامه می دهید؟",
              " ",
              MessageBoxButtons.YesNo,
              MessageBoxIcon.Question,
              MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                else
                    e.Handled = true;
            }
        }

        #region --------------  insertProductIntoGridview  ----------------

        /// <summary>
        /// Adds a product to the item list, or merges it into an existing line. Sorting, grouping
        /// and filters must be off first. An inactive product is refused. When mySumTekrariInOwnRow
        /// is on, a matching line gets the extra quantity instead of a new row. s1 is the entered
        /// code; usethisFew/thisFew and usethisPrice/thisPrice override the quantity and price;
        /// thisUOMId and thisFewInUOM are used only for a new row.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM,
                                                string s1, bool GetCodeNoScale, bool usethisFew, decimal thisFew,
                                                bool usethisFewBox, int thisFewBox, bool usethisPrice, decimal thisPrice)
        {


            GridView gridView = this.gridView1;
            gridView.GridControl.Focus();

            // When sorting is on and the user says Yes, sorting is cleared and the method returns
            // without inserting, so the product has to be entered again.
            if (gridView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (gridView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }

            }
            // Sorting or grouping is still present only when the user said No above. The insert is
            // then dropped.
            if (gridView.SortedColumns.Count > 0)
            {
                return;
            }

            if (gridView.GroupedColumns.Count > 0)
            {
                return;
            }

            // With no sorting, grouping or filter, row handle i is position i in the bound list.
            // The merge below depends on this when it writes TheInvoice_TolidItemGrid_Dapper[i].
            gridView.ClearColumnsFilter();
            gridView.ApplyFindFilter(string.Empty);
            gridView.FindFilterText = string.Empty;

            // Inactive products are refused with a warning showing the product name, and nothing
            // is added.
            if (!productAnbarData.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n"
                                + productAnbarData.TheProduct.ProductName,
                     "اخطار",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Warning,
                                 MessageBoxDefaultButton.Button1);

                return;
            }

            bool CreateNewRow = true;
            if (mySumTekrariInOwnRow)
            {
                gridView1.ClearColumnsFilter();
                // Rows are scanned from the last to the first, so the most recent matching line
                // gets the quantity.
                for (int i = gridView1.DataRowCount - 1; i >= 0; i--)
                {
                    Invoice_TolidItemGrid_DapperDATA myGridRow =
                        gridView1.GetRow(i) as Invoice_TolidItemGrid_DapperDATA;

                    // If the product of any row scanned before a match cannot be found, the whole
                    // insert stops with an error.
                    if (m_ProductDA.GetProductInRowInvoiceF(myGridRow.ProductId) == null)
                    {
                        XtraMessageBox.Show(this,
                                            "کالا یافت نشد",
                                            "خطا  ",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The unit used to compare is the product's base unit, unless s1 is a
                    // unit-specific code (Pro_UOM) of this same product; then it is that code's
                    // unit.
                    int ProductUOMId = productAnbarData.TheProduct.UOMId;
                    var y = m_ProUOMDA.GetByCode(s1);
                    // A unit code belonging to another product is replaced by an empty
                    // Pro_UOMDATA, whose Pro_UOMId of 0 keeps the base unit.
                    if (productAnbarData.ProductId != y.ProductId)
                    {
                        y = new Pro_UOMDATA();
                    }

                    if (y.Pro_UOMId != 0)
                    {
                        ProductUOMId = y.UOMId;
                    }

                    // A line matches only with the same store, product and unit and an empty
                    // description, so lines carrying a note are never merged.
                    if (productAnbarData.AnbarId == myGridRow.AnbarId
                        && productAnbarData.ProductId == myGridRow.ProductId
                        && ProductUOMId == myGridRow.UOMId
                        && myGridRow.Description.Trim() == "")
                    {
                        if (!usethisFew)
                        {
                            // Scale barcodes are read only when the code is at least 12 characters
                            // long, UseDijiBarCode is on, GetCodeNoScale is false, and the first
                            // two characters equal VaznFlagCode or FewFlagCode.
                            if (s1.Length >= 12)
                            {
                                if (UseDijiBarCode && !GetCodeNoScale)
                                {
                                    if (s1.Substring(0, 2) == VaznFlagCode)
                                    {
                                        // For a weight code, the five characters from index 7 are
                                        // read as thousandths. For example, "01250" adds 1.25 to
                                        // the line's Few.
                                        decimal NewValue3 = (Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000);

                                        NewValue3 += myGridRow.Few;

                                        myGridRow.Few = NewValue3;
                                    }

                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        // For a count code, the same five characters are a whole
                                        // number. For example, "00003" adds 3.
                                        decimal NewValue3 = Convert.ToDecimal(s1.Trim().Substring(7, 5));

                                        NewValue3 += myGridRow.Few;

                                        myGridRow.Few = NewValue3;
                                    }
                                    else
                                    {

                                        // Any other code adds one unit to the matched line.
                                        myGridRow.Few += 1;
                                    }
                                }
                                else
                                {
                                    myGridRow.Few += 1;
                                }
                            }
                            else
                            {
                                myGridRow.Few += 1;
                            }
                        }
                        else
                        {
                            // An explicit quantity is added to the existing Few, not written over
                            // it.
                            myGridRow.Few += thisFew;
                        }


                        // The merged line keeps its own Price; thisPrice and the price source are
                        // not used when merging.
                        myGridRow.TotalPrice = myGridRow.Few * myGridRow.Price;

                        CreateNewRow = false;
                        // The changed row is written back to the list and a fresh array is bound,
                        // so the grid shows the new Few and TotalPrice.
                        my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper[i] = myGridRow;
                        gridControl1.DataSource = my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.ToArray();

                        gridControl1.ForceInitialize();
                        // Only the first match from the end is updated. CreateNewRow is now false,
                        // so no new row is added.
                        break;
                    }
                }
            }


            // Reached when merging is off or no line matched. The new row always goes to the end
            // of the list.
            if (CreateNewRow)
            {
                Invoice_TolidItemGrid_DapperDATA myRow = new Invoice_TolidItemGrid_DapperDATA();

                myRow.Product_AnbarId = productAnbarData.Product_AnbarId;
                myRow.AnbarId = productAnbarData.AnbarId;

                myRow.ProductId = productAnbarData.ProductId;
                // ProductCode starts as the full entered code. For scale barcodes it is replaced
                // below by the five characters from index 2.
                myRow.ProductCode = s1;

                myRow.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                myRow.ProductName = productAnbarData.TheProduct.ProductName;
                myRow.BaseUOMId = productAnbarData.TheProduct.UOMId;
                // UOMId is the unit passed in by the caller, while BaseUOMId and BaseUOMName come
                // from the product's own unit.
                myRow.UOMId = thisUOMId;
                myRow.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                myRow.FewInUOM = thisFewInUOM;
                myRow.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myRow.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;


                if (!usethisFew)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode && !GetCodeNoScale)
                        {

                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                decimal NewValue3 =
                                    (Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000);


                                myRow.Few = NewValue3;
                                // A weight barcode sets Few from its thousandths field (for
                                // example "01250" gives 1.25) and stores the product part of the
                                // code.
                                myRow.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal NewValue3 = (Convert.ToDecimal(s1.Trim().Substring(7, 5)));
                                myRow.Few = NewValue3;
                                myRow.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else
                            {
                                // Without a scale quantity, Few is 1 when FewOneAtInvoice is on or
                                // the product's Model is the "#*Not_Article*#" marker; otherwise
                                // Few is productAnbarData.Exist for this store.
                                if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                                {
                                    myRow.Few = 1;
                                }
                                else
                                {
                                    myRow.Few = productAnbarData.Exist;
                                }
                            }
                        }
                        else
                        {
                            if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                myRow.Few = 1;
                            }
                            else
                            {
                                myRow.Few = productAnbarData.Exist;
                            }
                        }
                    }
                    else
                    {
                        if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            myRow.Few = 1;
                        }
                        else
                        {
                            myRow.Few = productAnbarData.Exist;
                        }
                    }
                }
                else
                {
                    myRow.Few = thisFew;
                }



                decimal ePrice = 0;
                if (!usethisPrice)
                {
                    // The price source is picked by the combo box index: 0 uses AvePurchasePrice
                    // and 1 uses PurchasePrice. Any other index leaves the price at 0.
                    switch (comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex)
                    {
                        case 0:
                            ePrice = productAnbarData.TheProduct.AvePurchasePrice;
                            break;
                        case 1:
                            ePrice = productAnbarData.TheProduct.PurchasePrice;
                            break;

                    }
                }

                else
                {
                    ePrice = thisPrice;
                }
                myRow.Price = ePrice;
                // The total is set when the row is built; for example, Few 4 at 125 gives 500.
                myRow.TotalPrice = myRow.Few * myRow.Price;
                // The product's description is copied only when the CommentProductAtInvoice
                // setting is on for this machine. A filled description later keeps this line from
                // being merged.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                                                     "CommentProductAtInvoice"))
                {
                    myRow.Description = productAnbarData.TheProduct.Description;
                }
                else
                {
                    myRow.Description = "";
                }

                // The row is added to the list, and a new array copy is bound, because the grid
                // shows the array and not the list itself.
                my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.Add(myRow);
                gridControl1.DataSource = my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.ToArray();

                gridControl1.ForceInitialize();

            }
        }

        /// <summary>
        /// Draws a fixed caption on each report page as vertical right-to-left text without
        /// wrapping, in Tahoma sized 8 × the page zoom (for example 16 at zoom 2). The font and
        /// format are created and disposed on every call.
        /// </summary>
        private void StiPage_PagePainting(object sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            var font = new Font("Tahoma", 8 * (float)((StiPage)sender).Zoom);
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font, Brushes.Black, e.ClientRectangle, format);
            font.Dispose();
            format.Dispose();
        }

        #endregion
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Disposes the designer's components when disposing is true, then passes the call to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
