/*
 * Builds the report data sets for an invoice's Havaleh and saved-invoice printouts, and handles
 * several toolbar, grid and editor events of InvoiceKForm. Each data builder runs its queries on a
 * new SqlConnection per query and fills named tables of a typed DataSet. It then computes extra
 * columns in code before the set goes to a Stimulsoft report; PrintMyHavalehK drives
 * GetHavalehKGridDtos this way. Whether serial rows are loaded or kept depends on where
 * "ProductSerial" is found in SplashForm._Kit. The event handlers read and change shared form
 * state such as gridView1, my_InvoiceDATA, _MyInvoiceFromMarkaz and InvoiceAutoSaveId.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.List;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Loads the checks tied to the invoice's SanadId into one table of a new
        /// InvoiceFResid_DataSet. Only SanadIndex entries with CheckId above 0 give rows, and the
        /// inner join to Users drops a Sanad without a matching user. On a database error the
        /// message is shown and the set is still returned with no rows, so an error and an invoice
        /// without checks both give an empty table.
        /// </summary>
        InvoiceFResid_DataSet GetInvoiceFResidGridDtos(InvoiceData myInvoicePrint)
        {
            InvoiceFResid_DataSet My_InvoiceFResid_DataSet = new InvoiceFResid_DataSet();

            // Each query gets its own connection, and the using blocks dispose it and the command
            // whether Fill succeeds or the catch runs.
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand cmd = new SqlCommand())
            {

                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;

                cmd.CommandText = "SELECT    dbo.[Check].BackNumber, dbo.Banks.BankName, dbo.[Check].AccountNumber,  dbo.[Check].BranchName,dbo.[Check].BranchNumber,dbo.[Check].CheckNumber, dbo.[Check].SarresidDate,  dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].CheckId  FROM         dbo.Sanad INNER JOIN   dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId INNER JOIN   dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId LEFT OUTER JOIN   dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId LEFT OUTER JOIN   dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId   WHERE     (dbo.Sanad.SanadId = @SanadId) AND (dbo.SanadIndex.CheckId > 0) ";



                cmd.Parameters.Clear();
                // The SanadId is bound as a parameter rather than written into the SQL text.
                cmd.Parameters.AddWithValue("@SanadId", myInvoicePrint.SanadId);
                try
                {
                    con.Open();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        adapter.SelectCommand = cmd;
                        // A CommandTimeout of 0 lets the query run with no time limit.
                        adapter.SelectCommand.CommandTimeout = 0;
                        // Fill maps the result into the typed table with this exact name; a name
                        // the DataSet lacks would make Fill add a new untyped table instead.
                        adapter.Fill(My_InvoiceFResid_DataSet, "جدول چک");
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown with this form as owner and then swallowed, so execution
                    // continues to the return.
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            return My_InvoiceFResid_DataSet;
        }

        /// <summary>
        /// Prints or previews the Havaleh report for invoiceId. Data comes from
        /// GetHavalehKGridDtos. The layout is either a user-saved one named by this machine's
        /// HavalehK_RepDefaultName setting, or the form's built-in stiReport_HavalehK. With
        /// directPrint the report is printed fewPrint times; otherwise it is shown on screen.
        /// </summary>
        private void PrintMyHavalehK(int invoiceId, bool directPrint, int fewPrint)
        {

            // Removing before adding keeps exactly one StiPage_PagePainting handler on the static
            // PagePainting event, however many times this method runs.
            StiPage.PagePainting -= new StiPagePaintEventHandler(this.StiPage_PagePainting);
            StiPage.PagePainting += new StiPagePaintEventHandler(this.StiPage_PagePainting);

            string reportCaption = "رسید ورود کالا";



            HavalehK_DataSet My_HavalehK_DataSet = GetHavalehKGridDtos(invoiceId);
            // GetHavalehKGridDtos returns null only after it has shown a query error; the form is
            // re-enabled and nothing is printed.
            if (My_HavalehK_DataSet == null)
            {
                this.Enabled = true;
                return;
            }

            // When "ProductSerial" is not found in SplashForm._Kit, the serial table is dropped
            // from the set before it reaches the report.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                DataTableCollection dtbColl = My_HavalehK_DataSet.Tables;

                string TableName = "اطلاعات سریال کالا";

                if (dtbColl.Contains(TableName))
                {
                    // CanRemove is false when relations or constraints still reference the table;
                    // in that case the table stays in the set.
                    if (dtbColl.CanRemove(dtbColl[TableName]))
                    {
                        dtbColl.Remove(TableName);
                    }
                }
            }


            // Printer and layout choices are per-machine settings keyed by the trimmed,
            // lower-cased host name. The Havaleh printer setting is tried first and
            // DefaultPrinterName is the fallback; both can still come back empty, which changes
            // the print and show calls below.
            string StiReportPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceKHavalehPrinterName");
            if (StiReportPrinterName == "")
            {
                StiReportPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            string StiReport_RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HavalehK_RepDefaultName");

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // A saved layout is used only when a layout name is set and it differs from the
            // SafeFarsiStr form of the fixed label compared here. Every other case takes the else
            // branch with stiReport_HavalehK.
            if (StiReport_RepDefaultName != "" && StiReport_RepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA my_StiUserReportDATA = m_StiUserReportDA.GetByReportName("HavalehK", StiReport_RepDefaultName);

                // The machine setting names a layout whose stored row no longer exists, so the
                // method stops after a message.
                if (my_StiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                // A new StiReport is loaded from the stored layout stream on each call.
                StiReport report1 = new StiReport();
                report1.Load(my_StiUserReportDATA.StiReportFileStream);

                report1.ReportName = this.Text + "-" + reportCaption;

                // In this branch the printer name is applied only for direct printing.
                if (directPrint)
                {
                    report1.PrinterSettings.PrinterName = StiReportPrinterName;
                }

                // The order Compile, RegData, Render matters: Render reads the data registered
                // under the given name, so registering after Render would leave this invoice's
                // rows out of the output.
                report1.Compile();

                report1.RegData("جداول رسید انبار فاکتور خرید", My_HavalehK_DataSet);

                report1.Render();

                report1.Dictionary.Synchronize();

                // Print's first argument asks for the print dialog, so an empty printer name makes
                // the user pick one. With a name set, copies go straight out; fewPrint 2 gives two
                // copies.
                if (directPrint)
                {
                    if (StiReportPrinterName == "")
                    {
                        report1.Print(true, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        report1.Print(false, Convert.ToInt16(fewPrint));
                    }
                }
                else
                {
                    if (StiReportPrinterName == "")
                    {
                        report1.Show(true);
                    }
                    else
                    {
                        report1.Show();
                    }
                }
            }
            else
            {
                // Built-in layout path. Here the printer name is applied when
                // AutoInvoiceKHavalehPrint is set, not on directPrint as in the saved-layout path.
                // Any exception shows its message and closes this form.
                stiReport_HavalehK.ReportName = this.Text + "-" + reportCaption;
                try
                {
                    if (AutoInvoiceKHavalehPrint)
                    { stiReport_HavalehK.PrinterSettings.PrinterName = StiReportPrinterName; }

                    stiReport_HavalehK.Compile();

                    stiReport_HavalehK.RegData("جداول رسید انبار فاکتور خرید", My_HavalehK_DataSet);

                    stiReport_HavalehK.Render();

                    stiReport_HavalehK.Dictionary.Synchronize();

                    if (directPrint)
                    {
                        if (StiReportPrinterName == "")
                        {
                            stiReport_HavalehK.Print(true, Convert.ToInt16(fewPrint));
                        }
                        else
                        {
                            stiReport_HavalehK.Print(false, Convert.ToInt16(fewPrint));
                        }

                    }
                    else
                    {
                        if (StiReportPrinterName == "")
                        {
                            stiReport_HavalehK.Show(true);
                        }
                        else
                        {
                            stiReport_HavalehK.Show();
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Builds the Havaleh report data from a header query and an items query, each on its own
        /// connection. If either fails, the error is shown and null is returned, which
        /// PrintMyHavalehK treats as a stop. Each item row's Few and Vazn and the Kharid, Foroosh
        /// and Daramad columns are then worked out in code. Serial rows are added when the
        /// ProductSerial feature is found.
        /// </summary>
        private HavalehK_DataSet GetHavalehKGridDtos(int invoiceId)
        {
            HavalehK_DataSet My_HavalehK_DataSet = new HavalehK_DataSet();

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand cmd = new SqlCommand())
            {

                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;

                // The inner joins to Customer and Users mean an invoice missing either gives no
                // header row, while the items query can still return rows.
                cmd.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate, dbo.Customer.FullName AS CustomerName,  dbo.Customer.CustomerCode, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Invoice.TimeUser AS HavalehTime, dbo.Users.UserName,   dbo.Invoice.Description  , dbo.Customer.NationCode  " +
                                  "FROM         dbo.Invoice INNER JOIN " +
                                                   " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                                   " dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  " +
                                  "WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";


                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);
                try
                {
                    con.Open();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        adapter.SelectCommand = cmd;
                        adapter.SelectCommand.CommandTimeout = 0;
                        adapter.Fill(My_HavalehK_DataSet, "اطلاعات حواله");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here skips the items query and all computed columns; the using
                    // blocks still dispose the connection.
                    return null;
                }
            }
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand cmd = new SqlCommand())
            {

                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;

                // Items join through Product_Anbar on both AnbarId and ProductId. A line whose
                // product has no row for its Anbar is left out, as is one lacking a subgroup, main
                // group or UOM.
                cmd.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product.Tarazoee, dbo.Product.WeightUnit, dbo.InvoiceItem.Few,   dbo.InvoiceItem.Vazn, dbo.UOM.UOMName, dbo.InvoiceItem.Description AS ItemDescription, dbo.InvoiceItem.ProductId, dbo.Product.Makan, dbo.InvoiceItem.FewBox , dbo.InvoiceItem.Price,  dbo.Product.SalePrice  " +
                                  "FROM         dbo.Invoice INNER JOIN " +
                                                   " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                                                   " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                                   " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                                   " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                                   " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                                   " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                                   " dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId " +
                                  " WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);
                try
                {
                    con.Open();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        adapter.SelectCommand = cmd;
                        adapter.SelectCommand.CommandTimeout = 0;
                        adapter.Fill(My_HavalehK_DataSet, "اطلاعات اقلام حواله");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }

            // Kharid, TotalKharid, Foroosh, TotalForoosh and Daramad are not selected by the
            // query. They are columns of the typed table, filled here row by row.
            for (int i = 0; i < My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
            {
                bool Tarazoee = Convert.ToBoolean(My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Tarazoee"]);
                int WeightUnit = Convert.ToInt32(My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["WeightUnit"]);

                // few is read before the Tarazoee branch can zero the Few column, so the totals
                // below use the original quantity.
                decimal few = Convert.ToDecimal(My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"]);
                decimal price = Convert.ToDecimal(My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Price"]);

                // A Tarazoee product with WeightUnit 0 has its quantity moved to weight: Few 2.5
                // becomes Few 0 and Vazn 2.5. Every other row keeps Few and gets Vazn 0, so no row
                // carries both.
                if (Tarazoee == true && WeightUnit == 0)
                {
                    My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"] = 0;
                    My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = few;
                }
                else
                {
                    My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = 0;
                }

                // Example with Few 2.5, Price 40 and SalePrice 50: Kharid 40 and TotalKharid 100,
                // then Foroosh 50 and TotalForoosh 125.
                My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Kharid"] = price;
                My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["TotalKharid"] = few * price;

                My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Foroosh"] = Convert.ToDecimal(My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["SalePrice"]);
                My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["TotalForoosh"] = few * Convert.ToDecimal(My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["SalePrice"]);

                // Daramad is TotalForoosh minus TotalKharid read back from the row. The example
                // above gives 25, and a SalePrice below Price makes it negative.
                My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["Daramad"] = Convert.ToDecimal(My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["TotalForoosh"]) - Convert.ToDecimal(My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["TotalKharid"]);
            }

            // Serial rows are gathered only when IndexOf finds "ProductSerial" at a position above
            // 0 in SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {

                for (int i = 0; i < My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
                {
                    long itemId = Convert.ToInt64(My_HavalehK_DataSet.Tables["اطلاعات اقلام حواله"].Rows[i]["HavalehItemId"]);

                    DataSet ds = new DataSet();
                    // One query per item line. Each serial found is added with the line's id as
                    // HavalehItemId, so the report can link it to its line.
                    ds = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + itemId + ") ");

                    for (int in1 = 0; in1 < ds.Tables["Product_Serial"].Rows.Count; in1++)
                    {
                        DataRow drow1 = My_HavalehK_DataSet.Tables["اطلاعات سریال کالا"].NewRow();

                        drow1["HavalehItemId"] = Convert.ToInt64(ds.Tables["Product_Serial"].Rows[in1]["InvoiceItemId"]);
                        drow1["Product_SerialId"] = Convert.ToInt32(ds.Tables["Product_Serial"].Rows[in1]["Product_SerialId"]);
                        drow1["ProductSerialDescription"] += Convert.ToString(ds.Tables["Product_Serial"].Rows[in1]["ProductSerial"]) + " ";
                        drow1["ProductSerial"] = Convert.ToString(ds.Tables["Product_Serial"].Rows[in1]["ProductSerial"]);
                        drow1["ShenasehRahgiri"] = Convert.ToString(ds.Tables["Product_Serial"].Rows[in1]["ShenasehRahgiri"]);
                        drow1["Description"] = Convert.ToString(ds.Tables["Product_Serial"].Rows[in1]["Description"]);

                        My_HavalehK_DataSet.Tables["اطلاعات سریال کالا"].Rows.Add(drow1);
                    }
                }
            }

            return My_HavalehK_DataSet;
        }


        /// <summary>
        /// Adds grid lines from entries read by InsertBarcodeFromtextFileToAnbarFORM. An entry
        /// already carrying an AnbarId and ProductId above 0 is inserted directly with its file
        /// quantity. Otherwise, unless "SubServer" is found in SplashForm._Kit past its first
        /// position, ProductForm opens for the entry's code and quantity. Entries resolved neither
        /// way are skipped without a message.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertBarcodeFromtextFileToAnbarFORM My_InsertBarcodeFromtextFileToAnbarFORM = new InsertBarcodeFromtextFileToAnbarFORM(true);

            if (My_InsertBarcodeFromtextFileToAnbarFORM.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < My_InsertBarcodeFromtextFileToAnbarFORM.myList.Count; i++)
                {
                    int anbarId = Convert.ToInt32(My_InsertBarcodeFromtextFileToAnbarFORM.myList[i].AnbarId);
                    int productId = Convert.ToInt32(My_InsertBarcodeFromtextFileToAnbarFORM.myList[i].ProductId);
                    decimal few = Convert.ToDecimal(My_InsertBarcodeFromtextFileToAnbarFORM.myList[i].Few);

                    if (anbarId > 0 && productId > 0)
                    {
                        Product_AnbarDATA theProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
                        // UOMId, ProductCode and SalePrice come from the Product_AnbarDATA just
                        // loaded; only the quantity comes from the file.
                        insertProductIntoGridview(theProduct_AnbarDATA, theProduct_AnbarDATA.TheProduct.UOMId, 1, theProduct_AnbarDATA.TheProduct.ProductCode, true, true, few, false, 0, false, 0, theProduct_AnbarDATA.TheProduct.SalePrice, null);
                    }
                    else if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                    {
                        ProductForm theProductForm = new ProductForm(My_InsertBarcodeFromtextFileToAnbarFORM.myList[i].ProductCode, My_InsertBarcodeFromtextFileToAnbarFORM.myList[i].Few, true);
                        theProductForm.ShowDialog();
                        // ProductForm reports its choice through _AnbarIdForTextFile and
                        // _ProductIdForTextFile; a line is inserted only when both are above 0.
                        if (theProductForm._AnbarIdForTextFile > 0 && theProductForm._ProductIdForTextFile > 0)
                        {
                            anbarId = theProductForm._AnbarIdForTextFile;
                            productId = theProductForm._ProductIdForTextFile;
                            Product_AnbarDATA theProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
                            insertProductIntoGridview(theProduct_AnbarDATA, theProduct_AnbarDATA.TheProduct.UOMId, 1, theProduct_AnbarDATA.TheProduct.ProductCode, true, true, few, false, 0, false, 0, theProduct_AnbarDATA.TheProduct.SalePrice, null);
                        }
                    }
                }
                // Runs once after all entries, not per inserted line.
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Replaces the grid's rows with the items of an invoice picked in InvoiceFromMarkazList,
        /// and switches the invoice's customer to the one in the CustomerIdOfMarkaz setting.
        /// </summary>
        private void barButtonItem_GetInvoiceFromMarkaz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView theView = gridView1;


            theView.GridControl.Focus();

            // Importing needs a grid without sorting or grouping. Agreeing to clear either one
            // only clears it and returns, so the user must click again to import. Declining falls
            // through to the checks below, which stop without a message.
            if (theView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theView.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (theView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theView.ClearGrouping();

                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (theView.SortedColumns.Count > 0)
            {
                return;
            }

            if (theView.GroupedColumns.Count > 0)
            {
                return;
            }

            // Column filters and the find text are cleared so no rows are hidden when the data
            // source is swapped.
            theView.ClearColumnsFilter();
            theView.ApplyFindFilter(string.Empty);
            theView.FindFilterText = string.Empty;


            InvoiceFromMarkazList frm = new InvoiceFromMarkazList();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // A dialog closed with OK but no invoice chosen changes nothing.
                if (frm.My_InvoiceFromMarkaz == null)
                {
                    return;
                }

                // The customer comes from the CustomerIdOfMarkaz software setting. When no
                // customer is found, the import stops before any row is removed.
                int customerIdOfMarkaz = m_SoftwareSettingDA.GetIdByName("CustomerIdOfMarkaz");
                lookUpEdit_Customer.EditValue = customerIdOfMarkaz;

                CustomerData theCustomerData = m_CustomerDA.GetByIdByDapper(customerIdOfMarkaz);
                if (theCustomerData == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مرکز در تنظیمات نرم افزار مشخص نشده است ", "خطای شبکه ");
                    return;
                }

                my_InvoiceDATA.CustomerId = customerIdOfMarkaz;
                my_InvoiceDATA.theCustomer = theCustomerData;

                // Existing rows are removed first. The grid is then bound to an array copy of the
                // picked invoice's item list, and ForceInitialize makes the view build its rows at
                // once.
                myJustDelAllRow();

                gridControl1.DataSource = frm.My_InvoiceFromMarkaz.TheInvoiceKItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();

                buttonEdit_InvoiceDescription.EditValue = frm.My_InvoiceFromMarkaz.Description;

                _MyInvoiceFromMarkaz = frm.My_InvoiceFromMarkaz;
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Runs when focus moves to another grid column. Entering Price with the user's
        /// GetPriceByTotalPrice setting on asks for a total and turns it into a unit price.
        /// Entering Few rewrites the quantity as a non-negative number.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null)
            { return; }

            string FocusedColumn = e.FocusedColumn.FieldName;

            if (FocusedColumn == "Price")
            {

                if (m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GetPriceByTotalPrice"))
                {
                    int RowHandle = gridView1.FocusedRowHandle;
                    // The handler stops when the focused handle has no InvoiceKItemGrid_DapperDATA
                    // behind it.
                    InvoiceKItemGrid_DapperDATA row = gridView1.GetRow(RowHandle) as InvoiceKItemGrid_DapperDATA;

                    if (row == null)
                    {
                        return;
                    }
                    // A zero quantity is refused because the unit price is the entered total
                    // divided by Few.
                    if (row.Few == 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nجهت محاسبه قیمت خرید براساس قیمت کل ، مقدار ستون تعداد نباید صفر باشد");
                        return;
                    }


                    GetDecimalValueForm MyGetDecimalValueForm = new GetDecimalValueForm("قیمت کل", "Price");
                    if (MyGetDecimalValueForm.ShowDialog() == DialogResult.OK)
                    {
                        // Example: a total of 1000 for Few 4 gives Price 250. The cell is set and
                        // CallPriceChanged is called with the same value.
                        decimal _Price = MyGetDecimalValueForm.myValue / row.Few;

                        gridView1.SetRowCellValue(RowHandle, "Price", _Price);

                        CallPriceChanged(RowHandle, _Price);
                    }

                }
            }
            else if (FocusedColumn == "Few")
            {
                int RowHandle = gridView1.FocusedRowHandle;
                InvoiceKItemGrid_DapperDATA row = gridView1.GetRow(RowHandle) as InvoiceKItemGrid_DapperDATA;

                if (row == null)
                {
                    return;
                }
                // The quantity is made non-negative, so -3 becomes 3. It is then formatted by
                // FixedMyNumber_Dot and written back into the Few cell as a string.
                decimal PositiveOrNegative = Math.Abs(row.Few);

                string fixedNumber = m_CommonDA.FixedMyNumber_Dot(PositiveOrNegative.ToString());

                gridView1.SetRowCellValue(RowHandle, "Few", fixedNumber);
            }


        }


        /// <summary>
        /// Reloads each Product_Anbar row that FindAllProductNegativeExist returns and sets its
        /// Exist to the absolute value, so -7 becomes 7. The list and the current time go to
        /// GroupkardexInvoiceKharidForm, and this form closes when that form reports _Succecfull.
        /// With no such rows, nothing opens.
        /// </summary>
        private void barButtonItem_SetExistByZeroByKharidInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<Product_AnbarDATA> ListOfProductNegative = new List<Product_AnbarDATA>();

            DataSet ProductNegative = new DataSet();
            ProductNegative = m_Product_AnbarDA.FindAllProductNegativeExist();

            for (int i = 0; i < ProductNegative.Tables["Product_Anbar"].Rows.Count; i++)
            {
                decimal NowExist = Convert.ToDecimal(ProductNegative.Tables["Product_Anbar"].Rows[i]["Exist"]);

                Product_AnbarDATA theProduct_AnbarDATA = new Product_AnbarDATA();
                int anbarId = Convert.ToInt32(ProductNegative.Tables["Product_Anbar"].Rows[i]["AnbarId"]);
                int productId = Convert.ToInt32(ProductNegative.Tables["Product_Anbar"].Rows[i]["ProductId"]);
                theProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
                theProduct_AnbarDATA.Exist = Math.Abs(NowExist);

                ListOfProductNegative.Add(theProduct_AnbarDATA);
            }

            ProductNegative = null;

            if (ListOfProductNegative.Count > 0)
            {
                DateTime mydate = DateTime.Now;

                GroupkardexInvoiceKharidForm my_GroupkardexInvoiceKharidForm = new GroupkardexInvoiceKharidForm(ListOfProductNegative, mydate);
                my_GroupkardexInvoiceKharidForm.ShowDialog();

                if (my_GroupkardexInvoiceKharidForm._Succecfull)
                {
                    this.Close();
                }
            }
        }


        /// <summary>
        /// The date is written at once only for an invoice that already has an auto-save record.
        /// The editor text is converted with ShamsiToMiladi and stored together with the time from
        /// CurrentTimeLong.
        /// </summary>
        private void dateEdit_InvoiceDate_EditValueChanged(object sender, EventArgs e)
        {
            if (InvoiceAutoSaveId > 0)
            {
                //save date
                DateTime invoicedate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                string nowTime = m_CommonDA.CurrentTimeLong();

                m_InvoiceAutoSaveDA.UpdateInvoiceDate(InvoiceAutoSaveId, invoicedate, nowTime);
            }
        }

        /// <summary>
        /// The dialog always opens at Tahoma 8.25 regular, not the grid's current font. The chosen
        /// font goes to gridView1 and to the product-code popup grid. Only the popup grid's layout
        /// is saved to its XML file, so this method does not persist gridView1's font.
        /// </summary>
        private void barButtonItem_Font_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Font originalFont = new Font("Tahoma", (float)(8.25), FontStyle.Regular);
            fontDialog1.Font = originalFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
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
        /// Reloads the product list used by the product repository item. NewMode uses the
        /// new-invoice list; otherwise the list is built for my_InvoiceDATA.InvoiceId.
        /// </summary>
        private void RefreshProducts()
        {
            if (NewMode)
            {
                RefreshNewModeProductListInRepositoryProductId();
            }
            else
            {
                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
            }
        }
        private void barButtonItem_RefreshProducts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshProducts();
        }

        /// <summary>
        /// The saved purchase invoice's report data (PrintMyInvoiceK, SaveMyInvoiceKReportToPdfFile):
        /// the parts the purchase layout reads, as the invoice report's preview fills them for its
        /// invoices, here for the one invoice. A part whose query fails shows the error and stays
        /// empty; the party's balance and the items' per-unit columns are worked out after their
        /// query.
        /// </summary>
        private InvoiceK_DataSet GetInvoiceKGridDtos(int invoiceId)
        {
            InvoiceK_DataSet ds = new InvoiceK_DataSet();

            // Fill runs one query with @InvoiceId bound to this method's invoiceId. It uses a
            // connection of its own and no timeout, and fills the named table of ds. It catches
            // its own errors, so later parts still load when one query fails.
            void Fill(string tableName, string query)
            {
                using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    cmd.CommandTimeout = 0;
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.Fill(ds, tableName);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // SanadNumber is built in SQL: a sanadnumber2 of 0 gives only sanadnumber1, such as
            // 12; otherwise both are joined with a slash, such as 12/3.
            Fill("اطلاعات فاکتور",
                @"SELECT dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct, dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, dbo.Invoice.TimeUser, dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas, dbo.Invoice.Description, dbo.Invoice.TotalVazn
                  FROM dbo.Invoice INNER JOIN dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId
                  WHERE (dbo.Invoice.InvoiceId = @InvoiceId)");

            Fill("اطلاعات طرف حساب",
                @"SELECT dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName, ISNULL(dbo.Region.RegionName, '') AS RegionName
                  FROM dbo.Customer INNER JOIN dbo.Invoice ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode LEFT OUTER JOIN dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId
                  WHERE (dbo.Invoice.InvoiceId = @InvoiceId)");
            // Each party row's Mandeh, selected as 0.0, is replaced by RetMandehHesab for its
            // CustomerId. If the query failed there are no rows and the loop does nothing.
            foreach (DataRow party in ds.Tables["اطلاعات طرف حساب"].Rows)
            {
                party["Mandeh"] = m_CustomerDA.RetMandehHesab(Convert.ToInt32(party["CustomerId"]));
            }

            // SalePriceAfterDiscount takes off the product's percent discount unless
            // ForceDiscountByValue is set, in which case DiscountValue is subtracted. SalePrice
            // 200 with 10 percent gives 180; with a forced DiscountValue of 15 it gives 185.
            // JozPrice, UnitMoadel, UnitPriceAfterDiscount and SoodSatriByMasrafkonandehPrice are
            // placeholders filled by the loop below.
            Fill("اطلاعات اقلام فاکتور",
                @"SELECT dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez AS TotalPrice, dbo.InvoiceItem.Description, dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Tool, dbo.InvoiceItem.Arz, ISNULL(dbo.InvoiceItem.MasrafkonandehPrice, 0.0) AS MasrafkonandehPrice, dbo.Product.SalePrice, ISNULL(dbo.Product.PercentDiscount, 0) AS PercentDiscount, CASE WHEN ISNULL(dbo.Product.ForceDiscountByValue, 0) = 0 THEN ISNULL(dbo.Product.SalePrice, 0.0) - ISNULL(dbo.Product.SalePrice, 0.0) * ISNULL(dbo.Product.PercentDiscount, 0.0) / 100 ELSE ISNULL(dbo.Product.SalePrice, 0.0) - ISNULL(dbo.Product.DiscountValue, 0.0) END AS SalePriceAfterDiscount, 0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice, ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent, ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent
                  FROM dbo.InvoiceItem INNER JOIN dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId
                  WHERE (dbo.InvoiceItem.InvoiceId = @InvoiceId) ORDER BY dbo.InvoiceItem.InvoiceItemId");
            foreach (DataRow item in ds.Tables["اطلاعات اقلام فاکتور"].Rows)
            {
                // Worked example with Few 2, FewInUOM 12, Price 120, DiscountValue 40,
                // MasrafkonandehPrice 150, Maliat 5 and Avarez 3. JozPrice is 10, and
                // UnitPriceAfterDiscount is 100, since only the discount is divided by few.
                // SoodSatriByMasrafkonandehPrice is 2 × 30 + 40 − 5 − 3 = 92.
                decimal few = Convert.ToDecimal(item["Few"]);
                decimal fewInUom = Convert.ToDecimal(item["FewInUOM"]);
                decimal price = Convert.ToDecimal(item["Price"]);
                decimal discount = Convert.ToDecimal(item["DiscountValue"]);
                // the quantity in the base unit ("24 kg" for 2 of 12), the base unit's price, the
                // unit price after the row's discount, and the row's profit at the consumer price
                item["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(few * fewInUom)) + " " + Convert.ToString(item["BaseUOMName"]);
                item["JozPrice"] = price / fewInUom;
                item["UnitPriceAfterDiscount"] = price - discount / few;
                item["SoodSatriByMasrafkonandehPrice"] = few * (Convert.ToDecimal(item["MasrafkonandehPrice"]) - price) + discount - Convert.ToDecimal(item["Maliat"]) - Convert.ToDecimal(item["Avarez"]);
            }

            // The inner joins mean only checks linked to this invoice through SanadIndex and
            // having a known bank appear.
            Fill("اطلاعات چک",
                @"SELECT dbo.Invoice.InvoiceId, dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName, dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber, dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment, dbo.Customer.FullName AS CustomerName, dbo.[Check].ShenasehSayyad
                  FROM dbo.Invoice INNER JOIN dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId
                  WHERE (dbo.Invoice.InvoiceId = @InvoiceId)");
            // One row per InvoiceVaseteh entry, with the linked Customer's FullName as
            // VasetehName.
            Fill("اطلاعات واسطه",
                @"SELECT dbo.InvoiceVaseteh.InvoiceId, dbo.Customer.FullName AS VasetehName FROM dbo.InvoiceVaseteh INNER JOIN dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId
                  WHERE (dbo.InvoiceVaseteh.InvoiceId = @InvoiceId)");
            // The shared query ends open after AdjustmentTypeId =. The two calls below close it
            // with 1) and 2), putting each adjustment type into its own table.
            const string adjustments = @"SELECT dbo.InvoiceAdjustment.InvoiceId, dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount, dbo.InvoiceAdjustment.CommentLine FROM dbo.InvoiceAdjustment INNER JOIN dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId
                  WHERE (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId) AND (dbo.Adjustment.AdjustmentTypeId = ";
            Fill("جدول اضافات فاکتور", adjustments + "1)");
            Fill("جدول کسورات فاکتور", adjustments + "2)");

            // The same serial loading as in GetHavalehKGridDtos, keyed by InvoiceItemId. It must
            // follow the items Fill because it walks those rows.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                foreach (DataRow item in ds.Tables["اطلاعات اقلام فاکتور"].Rows)
                {
                    DataSet serials = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + Convert.ToInt64(item["InvoiceItemId"]) + ") ");
                    foreach (DataRow serial in serials.Tables["Product_Serial"].Rows)
                    {
                        DataRow row = ds.Tables["اطلاعات سریال کالا"].NewRow();
                        row["InvoiceItemId"] = Convert.ToInt64(serial["InvoiceItemId"]);
                        row["Product_SerialId"] = Convert.ToInt32(serial["Product_SerialId"]);
                        row["ProductSerialDescription"] = Convert.ToString(serial["ProductSerial"]) + " ";
                        row["ProductSerial"] = Convert.ToString(serial["ProductSerial"]);
                        row["ShenasehRahgiri"] = Convert.ToString(serial["ShenasehRahgiri"]);
                        row["Description"] = Convert.ToString(serial["Description"]);
                        ds.Tables["اطلاعات سریال کالا"].Rows.Add(row);
                    }
                }
            }

            // Only non-NULL attachments are loaded, matched through the invoice's SanadId.
            Fill("اطلاعات پیوست سند",
                @"SELECT dbo.Invoice.SanadId, dbo.SanadAttachment.Attachment FROM dbo.Invoice INNER JOIN dbo.SanadAttachment ON dbo.Invoice.SanadId = dbo.SanadAttachment.SanadId
                  WHERE (dbo.SanadAttachment.Attachment IS NOT NULL) AND (dbo.Invoice.InvoiceId = @InvoiceId)");
            // The set is returned with whatever parts loaded; a failed part leaves its table
            // empty.
            return ds;
        }
    }
}
