/*
 * Prints a production invoice that was made from a formula, prints barcode labels for the grid's
 * products, and formats the grid footer. The barcode handler rebuilds each grid row from a fresh
 * product lookup and passes the list to a label form. The invoice print path reads per-machine
 * settings keyed by the lower-cased host name. It fills a typed data set from six SQL queries and
 * renders either a user-saved report design or the built-in report component. It also hooks a
 * static page-painting event, so every Stimulsoft page drawn afterwards gets a vertical footer
 * text.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTolidFromFormulaForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Builds one label entry per grid data row and opens the label form only if at least one
        /// entry survives; nothing is shown when the list ends up empty apart from a warning.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> _PrintBarcodeListiDapperDTOs = new List<PrintBarcodeListiDapperDTO>();

            // DataRowCount counts the view's data rows, so rows hidden by a filter are not visited
            // and group rows are not counted.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // Row handles 0 to DataRowCount-1 map to data rows, so GetRow returns the bound
                // grid item for each index.
                TolidFormulaItemFromFormulaGrid_DapperDATA thisRow = gridView1.GetRow(i) as TolidFormulaItemFromFormulaGrid_DapperDATA;

                // The product is read again from the database rather than taken from the grid, so
                // names, group and warehouse come from current data.
                ProductData theProductData = m_ProductDA.GetByIdByDapper(thisRow.ProductId);
                // A missing product stops the whole operation at once: the message gives the
                // 1-based row (index 2 shows row 3) and no labels are printed, even for rows
                // already collected.
                if (theProductData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \nردیف : " + (i + 1).ToString());
                    return;
                }

                // Warehouse, group and subgroup names are read through navigation properties of
                // the loaded product, so these must be populated by the lookup above.
                PrintBarcodeListiDapperDTO thisPrintBarcodeListiDapperDTO = new PrintBarcodeListiDapperDTO()
                {
                    AnbarId = theProductData.AnbarId,
                    ProductId = theProductData.ProductId,
                    AnbarName = theProductData.TheAnbar.AnbarName,
                    ProductMainGroupName = theProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName,
                    ProductSubGroupName = theProductData.theProductSubGroup.ProductSubGroupName,
                    ProductName = theProductData.ProductName,
                    ProductCode = theProductData.ProductCode,
                    ProductFanniCode = theProductData.ProductFanniCode,
                    FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few")),
                };

                // Products whose code equals the empty string get no label entry but still count
                // for the deleted-product check above.
                if (theProductData.ProductCode != "")
                {
                    _PrintBarcodeListiDapperDTOs.Add(thisPrintBarcodeListiDapperDTO);
                }
            }

            // The list holds only rows that passed both the lookup and the code check.
            if (_PrintBarcodeListiDapperDTOs.Count > 0)
            {
                // The label form receives the collected list; it is shown modally, so this handler
                // waits until it closes.
                PrintBarcodeListiForm _PrintBarcodeListiForm = new PrintBarcodeListiForm(_PrintBarcodeListiDapperDTOs, false);
                _PrintBarcodeListiForm.ShowDialog();
            }
            else
            {
                // Reached when the grid has no rows or every product had an empty code.
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار",
                         MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Handler for the static page-painting event hooked in the print method; it draws a fixed
        /// line of text on each painted page.
        /// </summary>
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // The point size scales with the page zoom so the text keeps its size relative to the
            // page: at zoom 1.5 it is 12 points, at 0.5 it is 4.
            System.Drawing.Font font = new System.Drawing.Font("Tahoma", 8.0f * (float)sender.Zoom);
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            // Far line alignment with Near alignment, together with the vertical right-to-left
            // flags, places the text along an edge of the client rectangle instead of its centre.
            format.LineAlignment = System.Drawing.StringAlignment.Far;
            format.Alignment = System.Drawing.StringAlignment.Near;
            // NoWrap keeps the text on one line even if the rectangle is narrower than the text.
            format.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft |
                System.Drawing.StringFormatFlags.DirectionVertical |
                System.Drawing.StringFormatFlags.NoWrap;
            // The text is drawn into e.ClientRectangle, the area the event hands over for this
            // page.
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font, System.Drawing.Brushes.Black, e.ClientRectangle, format);
            // The font and format are created on every paint, so they are released here after each
            // draw.
            font.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// Gathers print settings, builds the data set and then either prints straight to a printer
        /// or opens the viewer, using the user-chosen report design if one is set.
        /// </summary>
        private void PrintMyInvoiceTolid_T_FromFormul(int Invoice_TolidId)
        {
            // Adds a handler to a static event on StiPage, so it applies to every Stimulsoft page
            // painted in the process, not just this report; it is taken off first so each call
            // keeps one subscription.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);

            // This key stem is joined with suffixes to form every settings name below, and it also
            // selects the stored user designs.
            string InvoiceTypeName = "InvoiceTolid_T_Fromformul";
            // The number of copies comes from a print-setting row named by the stem plus a suffix;
            // it is passed to Print only on the direct-print path.
            int theFewPrint = m_InvoicePrintSettingDA.GetIdByName(InvoiceTypeName + "FewPrint");

            string kasName = InvoiceTypeName + "DirectPrint";
            // Per-machine settings are looked up by the host name, trimmed and lower-cased, so
            // each computer can have its own direct-print flag and printers.
            bool theDirectPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), kasName);
            string theDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "Default" + InvoiceTypeName + "PrinterName");
            // A printer set only for this report type wins; when it is the empty string, the
            // machine's general default printer name is used instead.
            if (theDefaultName == "")
            {
                theDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            // A null data set means the invoice header could not be read, and the method ends
            // without printing or showing anything.
            stiDataSet.InvoiceTolid_T_FromFormul_DataSet myDataSet = GetInvoiceTolid_T_FromFormulGridDtos(Invoice_TolidId);
            if (myDataSet == null)
                return;

            // When the _Kit string does not contain the text ProductFanniCode, that column is
            // removed from the two invoice tables and the two formula tables so reports cannot
            // bind to it; the cost tables never have it.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                myDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                myDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                myDataSet.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                myDataSet.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
            }

            // Name of the design this machine selected for this report type; the empty string or
            // the default-design name leads to the built-in component in the else branch.
            string _RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), InvoiceTypeName + "_RepDefaultName");
            // A static designer setting, so it applies to every report designer opened in the
            // process after this call, not just this report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (_RepDefaultName != "" && _RepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Stored designs are looked up by report type and design name; null means the
                // stored design no longer exists.
                StiUserReportDATA theStiUserReportDATA = m_StiUserReportDA.GetByReportName(InvoiceTypeName, _RepDefaultName);
                if (theStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // A fresh report object is built on each call from the stored stream, so nothing
                // carries over between prints on this path.
                Stimulsoft.Report.StiReport theUserReport = new Stimulsoft.Report.StiReport();
                theUserReport.Load(theStiUserReportDATA.StiReportFileStream);
                // The form's caption becomes the report name, which the viewer and print job use
                // as the title.
                theUserReport.ReportName = this.Text;
                // The printer is set only for direct printing; the viewer path keeps the design's
                // own printer setting.
                if (theDirectPrint)
                { theUserReport.PrinterSettings.PrinterName = theDefaultName; }
                // The required order is compile, register data, render, synchronize the
                // dictionary, then print or show; data is registered under the same name on both
                // paths, so a design must refer to that name.
                theUserReport.Compile();

                theUserReport.RegData("جداول فاکتور تولید طبق فرمول", myDataSet);
                theUserReport.Render();
                theUserReport.Dictionary.Synchronize();
                if (theDirectPrint)
                    theUserReport.Print(false, Convert.ToInt16(theFewPrint));
                else
                    theUserReport.Show(true);
            }
            else
            {
                // The built-in report component is reused on each call, so settings such as the
                // printer name stay set from earlier calls.
                stiReport_InvoiceTolid_T_Fromformul.ReportName = this.Text;
                try
                {
                    // Same order of steps as the user-design path, wrapped so that any failure is
                    // shown to the user.
                    if (theDirectPrint)
                    { stiReport_InvoiceTolid_T_Fromformul.PrinterSettings.PrinterName = theDefaultName; }
                    stiReport_InvoiceTolid_T_Fromformul.Compile();

                    stiReport_InvoiceTolid_T_Fromformul.RegData("جداول فاکتور تولید طبق فرمول", myDataSet);
                    stiReport_InvoiceTolid_T_Fromformul.Render();
                    stiReport_InvoiceTolid_T_Fromformul.Dictionary.Synchronize();
                    if (theDirectPrint)
                        stiReport_InvoiceTolid_T_Fromformul.Print(false, Convert.ToInt16(theFewPrint));
                    else
                        stiReport_InvoiceTolid_T_Fromformul.Show(true);
                }
                catch (Exception exp)
                {
                    // After the message the form is closed, so a failed default-design print also
                    // ends this form.
                    XtraMessageBox.Show(exp.Message);
                    Close();
                }
            }
        }

        /// <summary>
        /// Fills six tables of one typed data set for the report: invoice header, invoice items,
        /// invoice production costs, formula header, formula items and formula costs. Each query
        /// uses its own connection, and a failing query only shows its message, leaving that table
        /// empty; an empty invoice header (failed query or no such invoice) gives null.
        /// </summary>
        private stiDataSet.InvoiceTolid_T_FromFormul_DataSet GetInvoiceTolid_T_FromFormulGridDtos(int invoice_TolidId)
        {
            // A new typed data set per call; each query fills one of its named tables.
            stiDataSet.InvoiceTolid_T_FromFormul_DataSet myDataSet = new stiDataSet.InvoiceTolid_T_FromFormul_DataSet();
            #region ...
            // Each of the six queries opens its own connection and command, and the using blocks
            // close them even when a query fails.
            using (SqlConnection MyConnection = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = MyConnection;
                myCommand.CommandType = CommandType.Text;

                // Header query: TotalPrice is Few times Price cast to decimal(18,6), so Few 2.5
                // and Price 1200 give 3000.000000. SumHazinehValue is a 0 placeholder filled in
                // after the query, and TolidFormulaId feeds the formula queries. The inner joins
                // mean an invoice whose product, warehouse, unit or user row is missing returns no
                // row.
                myCommand.CommandText = "SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceNumber, dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.InvoiceTime, " +
                             " dbo.Anbar.AnbarName, " +
                             " dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_Tolid.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, " +
                             "  dbo.Invoice_Tolid.Few, dbo.UOM.UOMName, dbo.Invoice_Tolid.Price, CAST(dbo.Invoice_Tolid.Few * dbo.Invoice_Tolid.Price AS decimal(18, 6)) AS TotalPrice, dbo.Invoice_Tolid.Comment,  " +
                             "  dbo.Users.UserName, 0 AS SumHazinehValue, dbo.Invoice_Tolid.TolidFormulaId " +
                             " FROM dbo.Invoice_Tolid INNER JOIN " +
                             "  dbo.Product_Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_Tolid.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                             "  dbo.Product ON dbo.Invoice_Tolid.ProductId = dbo.Product.ProductId INNER JOIN " +
                             "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                             "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                             "  dbo.UOM ON dbo.Invoice_Tolid.UOMId = dbo.UOM.UOMId INNER JOIN " +
                             "  dbo.Users ON dbo.Invoice_Tolid.UserId = dbo.Users.UserId INNER JOIN " +
                             "  dbo.Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Anbar.AnbarId " +
                             " WHERE(dbo.Invoice_Tolid.Invoice_TolidId = @Invoice_TolidId) ";

                myCommand.Parameters.Clear();
                // The id is sent as a parameter, never joined into the SQL text.
                myCommand.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);

                try
                {
                    MyConnection.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(myCommand))
                    {
                        da.SelectCommand = myCommand;
                        // A CommandTimeout of 0 lets the query run with no time limit.
                        da.SelectCommand.CommandTimeout = 0;
                        // Fill adds the result rows to the named table of the typed set; when the
                        // query fails, the catch only shows the message and this table stays
                        // empty.
                        da.Fill(myDataSet, "اطلاعات فاکتور");
                    }
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(this, exp.Message, "خطا  ",
                             MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }

            // No header row, whether from a failed query or an id matching nothing, gives null,
            // and the caller treats this as nothing to print.
            if (myDataSet.Tables["اطلاعات فاکتور"].Rows.Count == 0)
                return null;

            // The invoice's cost total is read separately and written over the 0 placeholder in
            // the single header row.
            decimal sumHazinehValue = m_Invoice_TolidHazinehSarfaslDA.GetSumHazinehValue(invoice_TolidId);
            if (myDataSet.Tables.Contains("اطلاعات فاکتور") && myDataSet.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumHazinehValue"] = sumHazinehValue;

            using (SqlConnection MyConnection = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = MyConnection;
                myCommand.CommandType = CommandType.Text;

                // Item query: the report Price is the item's average purchase price, and
                // TotalPrice is Few times that price at decimal(18,6). The unit table is joined
                // twice, once for the item's unit and once under the alias UOM_1 for its base unit
                // name.
                myCommand.CommandText = " SELECT     dbo.Invoice_TolidItem.Invoice_TolidItemId, dbo.Invoice_TolidItem.Invoice_TolidId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                      " dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Invoice_TolidItem.Few, dbo.UOM.UOMName,  " +
                      " UOM_1.UOMName AS BaseUOMName, dbo.Invoice_TolidItem.FewInUOM, dbo.Invoice_TolidItem.AvePurchasePrice AS Price,  " +
                      " CAST(dbo.Invoice_TolidItem.Few * dbo.Invoice_TolidItem.AvePurchasePrice AS decimal(18, 6)) AS TotalPrice, dbo.Invoice_TolidItem.Description, dbo.Invoice_TolidItem.BaseUOMId,  " +
                      " dbo.Invoice_TolidItem.UOMId " +
                      " FROM         dbo.Invoice_TolidItem INNER JOIN " +
                      " dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                      " dbo.Product ON dbo.Invoice_TolidItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                      " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                      " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                      " dbo.UOM ON dbo.Invoice_TolidItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                      " dbo.UOM AS UOM_1 ON dbo.Invoice_TolidItem.BaseUOMId = UOM_1.UOMId INNER JOIN " +
                      " dbo.Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Anbar.AnbarId " +
                      " WHERE (dbo.Invoice_TolidItem.Invoice_TolidId = @Invoice_TolidId)";

                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);

                try
                {
                    MyConnection.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(myCommand))
                    {
                        da.SelectCommand = myCommand;
                        da.SelectCommand.CommandTimeout = 0;
                        // Items go to their own table, so an item failure still leaves the header
                        // for the report.
                        da.Fill(myDataSet, "اطلاعات اقلام فاکتور");
                    }
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(this, exp.Message, "خطا  ",
                             MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }

            using (SqlConnection MyConnection = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = MyConnection;
                myCommand.CommandType = CommandType.Text;

                // Production cost lines of the invoice, each with the code and name of its account
                // joined from Sarfasl and renamed to the Hazineh column names the report uses.
                myCommand.CommandText = "SELECT     dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId,  dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidHazinehSarfaslId, dbo.Sarfasl.SarfaslCode AS HazinehSarfaslCode,  " +
                            "  dbo.Sarfasl.SarfaslName AS HazinehSarfaslName, dbo.Invoice_TolidHazinehSarfasl.HazinehValue " +
                             " FROM         dbo.Invoice_TolidHazinehSarfasl INNER JOIN " +
                             " dbo.Sarfasl ON dbo.Invoice_TolidHazinehSarfasl.HazinehSarfaslId = dbo.Sarfasl.SarfaslId " +
                             " WHERE (dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId = @Invoice_TolidId) ";

                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);

                try
                {
                    MyConnection.Open();

                    using (SqlDataAdapter da = new SqlDataAdapter(myCommand))
                    {
                        da.SelectCommand = myCommand;
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(myDataSet, "اطلاعات هزینه تولید");
                    }
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(this, exp.Message, "خطا  ",
                             MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }


            // The formula queries below depend on this id, so the invoice header must be filled
            // before them; Rows[0] exists, an empty header returned null above.
            int tolidFormulaId = Convert.ToInt32(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["TolidFormulaId"]);

            // Formula header for the formula the invoice was made from; like the invoice header
            // its SumHazinehValue starts at 0 and is replaced below.
            using (SqlConnection MyConnection = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = MyConnection;
                myCommand.CommandType = CommandType.Text;

                myCommand.CommandText = "SELECT     dbo.TolidFormula.TolidFormulaId,  dbo.Anbar.AnbarName,  dbo.ProductMainGroup.ProductMainGroupName, " +
                           " dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormula.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,   " +
                           "  dbo.UOM.UOMName, dbo.TolidFormula.Comment,   dbo.Users.UserName, 0 AS SumHazinehValue " +
                             " FROM dbo.TolidFormula INNER JOIN " +
                             " dbo.Product_Anbar ON dbo.TolidFormula.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormula.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                             " dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId INNER JOIN " +
                             " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                             " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                             " dbo.UOM ON dbo.TolidFormula.UOMId = dbo.UOM.UOMId INNER JOIN " +
                             " dbo.Users ON dbo.TolidFormula.UserId = dbo.Users.UserId INNER JOIN " +
                             " dbo.Anbar ON dbo.TolidFormula.AnbarId = dbo.Anbar.AnbarId " +
                             " WHERE (dbo.TolidFormula.TolidFormulaId = @TolidFormulaId) ";

                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@TolidFormulaId", tolidFormulaId);

                try
                {
                    MyConnection.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(myCommand))
                    {
                        da.SelectCommand = myCommand;
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(myDataSet, "اطلاعات فرمول");
                    }
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(this, exp.Message, "خطا  ",
                             MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }

            // The formula's cost total is written only when the formula header query returned a
            // row, so a failed or empty query leaves the table empty without an error.
            decimal sumHazinehValue2 = m_TolidFormula_HazinehSarfaslDA.GetSumHazinehValue(tolidFormulaId);
            if (myDataSet.Tables.Contains("اطلاعات فرمول") && myDataSet.Tables["اطلاعات فرمول"].Rows.Count > 0)
                myDataSet.Tables["اطلاعات فرمول"].Rows[0]["SumHazinehValue"] = sumHazinehValue2;

            using (SqlConnection MyConnection = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = MyConnection;
                myCommand.CommandType = CommandType.Text;

                // Formula items carry quantities, units and base units but no prices, unlike the
                // invoice items above.
                myCommand.CommandText = " SELECT     dbo.TolidFormulaItem.TolidFormulaId, dbo.TolidFormulaItem.TolidFormulaItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                      " dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.TolidFormulaItem.Few, dbo.UOM.UOMName,  " +
                      " UOM_1.UOMName AS BaseUOMName, dbo.TolidFormulaItem.FewInUOM,  " +
                      "  dbo.TolidFormulaItem.Description " +
                      "  FROM         dbo.TolidFormulaItem INNER JOIN " +
                      " dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                      " dbo.Product ON dbo.TolidFormulaItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                      " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                      " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                      " dbo.UOM ON dbo.TolidFormulaItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                      " dbo.UOM AS UOM_1 ON dbo.TolidFormulaItem.BaseUOMId = UOM_1.UOMId INNER JOIN " +
                      " dbo.Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Anbar.AnbarId " +
                      " WHERE (dbo.TolidFormulaItem.TolidFormulaId = @TolidFormulaId)";

                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@TolidFormulaId", tolidFormulaId);

                try
                {
                    MyConnection.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(myCommand))
                    {
                        da.SelectCommand = myCommand;
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(myDataSet, "اطلاعات اقلام فرمول");
                    }
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(this, exp.Message, "خطا  ",
                             MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }

            using (SqlConnection MyConnection = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = MyConnection;
                myCommand.CommandType = CommandType.Text;

                // Cost lines defined on the formula, joined with Sarfasl the same way as the
                // invoice costs.
                myCommand.CommandText = "SELECT     dbo.TolidFormula_HazinehSarfasl.TolidFormulaId,  dbo.TolidFormula_HazinehSarfasl.TolidFormula_HazinehSarfaslId, dbo.Sarfasl.SarfaslCode AS HazinehSarfaslCode,  " +
                            "  dbo.Sarfasl.SarfaslName AS HazinehSarfaslName, dbo.TolidFormula_HazinehSarfasl.HazinehValue " +
                             " FROM         dbo.TolidFormula_HazinehSarfasl INNER JOIN " +
                             " dbo.Sarfasl ON dbo.TolidFormula_HazinehSarfasl.HazinehSarfaslId = dbo.Sarfasl.SarfaslId " +
                             " WHERE (dbo.TolidFormula_HazinehSarfasl.TolidFormulaId = @TolidFormulaId) ";

                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@TolidFormulaId", tolidFormulaId);

                try
                {
                    MyConnection.Open();

                    using (SqlDataAdapter da = new SqlDataAdapter(myCommand))
                    {
                        da.SelectCommand = myCommand;
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(myDataSet, "اطلاعات هزینه فرمول تولید");
                    }
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(this, exp.Message, "خطا  ",
                             MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }

            #endregion

            // The set is returned even when some tables failed to fill; only the header is
            // required.
            return myDataSet;
        }

        /// <summary>
        /// Sets each footer summary's display text to a title for its summary type, a space and the
        /// value.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem _GridSummaryItem = e.Info.SummaryItem;
            string theTitle = "";
            // Summary types not listed here leave the title empty, so the text then starts with a
            // space.
            switch (_GridSummaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    theTitle = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    theTitle = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    theTitle = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    theTitle = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    theTitle = "جمع = ";
                    break;
            }
            // A null value becomes the empty string so ToString below cannot throw.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string theDefaultValue = e.Info.Value.ToString();
            string theFixedText = theDefaultValue;

            // Only decimal columns pass through FixedMyNumber; other columns show the value's
            // plain ToString text.
            if (e.Column.ColumnType == typeof(decimal))
            {
                theFixedText = m_CommonDA.FixedMyNumber(theDefaultValue);
            }

            // The titles already end in a space, so for a sum of 1500 in an int column the text is
            // the sum title, two spaces, then 1500.
            string result = string.Format("{0} {1}", theTitle, theFixedText);
            e.Info.DisplayText = result;
        }

        /// <summary>
        /// Disposes the designer-created components container only when called from Dispose, not
        /// from a finalizer, then always lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
