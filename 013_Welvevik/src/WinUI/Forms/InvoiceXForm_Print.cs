/*
 * Loads sales lines read from several scales into the invoice grid, and prints, previews or
 * exports the invoice and its Havaleh report through Stimulsoft. Each scale importer resolves
 * every line to a product and its Product_Anbar row, then hands it to insertProductIntoGridview.
 * The first line it cannot resolve shows a message and stops the import. The print and export
 * methods build a typed DataSet and drop tables whose _Kit feature is absent. They then render it
 * either with a user design saved under the host's settings or with the form's own stiReport
 * component. All of them hook StiPage_PagePainting onto Stimulsoft's static PagePainting event
 * before rendering.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        #region InvoiceXPrint

        /// <summary>
        /// Imports scale sales lines by PLU number. Each PLU is looked up in Product, and the
        /// product's AnbarId and ProductId then select its Product_Anbar row.
        /// gridView1FocusedRowHandle is passed in but never read here.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<Welvevik.MODEL.DATA.SADR_DetailDATA> salesList)
        {
            Welvevik.MODEL.DATA.Product_AnbarDATA myProductAnbarData = new Welvevik.MODEL.DATA.Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData myProductData = new Welvevik.MODEL.DATA.ProductData();
            for (int i = 0; i < salesList.Count; i++)
            {
                // A null result means no product has this PLU number. The message shows the
                // number, so the user can see which scale memory slot did not match.
                myProductData = m_ProductDA.GetProductByPLUNO(salesList[i].PluNo);
                if (myProductData == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + salesList[i].PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                // The product's own AnbarId is used, so the line is always drawn from that Anbar.
                myProductAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductData.AnbarId, myProductData.ProductId);
                if (myProductAnbarData == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A kilogram product takes the scale's weight, any other its count. The line takes
                // the form's own price, or the scale's price when SetPriceFromLSGScale is set.
                insertProductIntoGridview(myProductAnbarData, myProductAnbarData.TheProduct.UOMId, 1, myProductAnbarData.TheProduct.ProductCode, true, true,
                                            myProductAnbarData.TheProduct.WeightUnit == 0 ? salesList[i].Weight : salesList[i].QTY, false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"), salesList[i].Uprice, null);
            }
            // Reached only when every sales line was resolved and inserted; an empty list comes
            // straight here.
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Imports Dibal scale lines. A line's numeric ItemCode is padded to a five-character code
        /// and resolved through three lookups in turn. The line is added to the grid only when a
        /// Product_Anbar row is finally found.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle, IList<Welvevik.MODEL.DATA.DibalScaleSalesDATA> myList)
        {
            Welvevik.MODEL.DATA.Product_AnbarDATA myProductAnbarData = new Welvevik.MODEL.DATA.Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData myProductData = new Welvevik.MODEL.DATA.ProductData();
            Welvevik.MODEL.DATA.Pro_UOMDATA myPro_UOMData = new Welvevik.MODEL.DATA.Pro_UOMDATA();
            for (int i = 0; i < myList.Count; i++)
            {
                // Lines whose Type is 'T' and lines with ItemCode 0 are skipped without any
                // message, so they never reach the grid.
                if (myList[i].Type != 'T' && myList[i].ItemCode != 0)
                {
                    string productCode = "";
                    productCode = myList[i].ItemCode.ToString();
                    if (productCode.Length == 0)
                    {
                        XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;
                    }
                    // Left-pads with zeros to five characters: ItemCode 42 gives "42", length 2,
                    // so "000" is added to make "00042". Codes of five or more characters are left
                    // as they are.
                    switch (productCode.Length)
                    {
                        case 1:
                            productCode = "0000" + productCode;
                            break;
                        case 2:
                            productCode = "000" + productCode;
                            break;
                        case 3:
                            productCode = "00" + productCode;
                            break;
                        case 4:
                            productCode = "0" + productCode;
                            break;
                    }
                    // The lookup runs in order: the main product code first, then the ProductCode
                    // table, then the Pro_UOM code. The first match decides the Product_Anbar row.
                    myProductData = m_ProductDA.GetSimpleByCode(productCode);
                    if (myProductData == null)
                    {
                        // Reached only when no product has this code as its main code. A
                        // ProductCode row with ProductId 0 counts the same as no row.
                        Welvevik.MODEL.DATA.ProductCodeDATA myProductCodeDATA = m_ProductCodeDA.GetByCode(productCode);
                        if (myProductCodeDATA == null || myProductCodeDATA.ProductId == 0)
                        {
                            // Last fallback. A missing Pro_UOM row, or one whose Pro_UOMId is 0,
                            // ends the whole import with a warning.
                            myPro_UOMData = m_Pro_UOMDA.GetByCode(productCode);
                            if (myPro_UOMData == null || myPro_UOMData.Pro_UOMId == 0)
                            {
                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            else
                            {
                                // A Pro_UOM row carries no AnbarId here, so the Anbar is taken
                                // from the product itself.
                                int anbarId = m_ProductDA.GetAnbarIdByProductId(myPro_UOMData.ProductId);
                                myProductAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, myPro_UOMData.ProductId);

                            }
                        }
                        else
                        {
                            myProductAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductCodeDATA.AnbarId, myProductCodeDATA.ProductId);
                            if (myProductAnbarData != null)
                            {
                                // The padded code that matched is written onto the fetched
                                // product, so the grid line carries the scanned code and not the
                                // product's main code.
                                myProductAnbarData.TheProduct.ProductCode = productCode;
                            }
                        }
                    }
                    else
                    {
                        myProductAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductData.AnbarId, myProductData.ProductId);
                    }
                    // One null check serves all three branches, since any of the Product_Anbar
                    // lookups can come back empty.
                    if (myProductAnbarData == null)
                    {
                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // ItemType 0 gives an amount in grams (1250 gives 1.25), any other a count. The
                    // line takes the form's own price, or the scale's price when SetPriceFromDibalScale is set.
                    insertProductIntoGridview(myProductAnbarData, myProductAnbarData.TheProduct.UOMId, 1, myProductAnbarData.TheProduct.ProductCode, true, true,
                                                myList[i].ItemType == 0 ? Convert.ToDecimal(myList[i].Amount) / 1000 : Convert.ToDecimal(myList[i].Amount), false, 0,
                                                m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"), myList[i].UnitPrice, null);
                }
            }
            // Runs after all Dibal lines are processed, skipped ones included. An early return
            // above bypasses it.
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Walks the receipt details and resolves each one to a product and its Product_Anbar row.
        /// It stops with a message at the first detail that cannot be resolved. It does not add
        /// lines to the grid.
        /// </summary>
        private void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle
            , Welvevik.MODEL.DATA.ReceiptHeaderDATA mylist)
        {
            Welvevik.MODEL.DATA.Product_AnbarDATA myProductAnbarData = new Welvevik.MODEL.DATA.Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData myProductData = new Welvevik.MODEL.DATA.ProductData();
            for (int i = 0; i < mylist.TheReceiptDetail.Count; i++)
            {
                // The detail's Product_id is used as a PLU number, not as a ProductId.
                int productPluNo = mylist.TheReceiptDetail[i].Product_id;
                myProductData = m_ProductDA.GetProductByPLUNO(productPluNo);
                if (myProductData == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + productPluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                myProductAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductData.AnbarId, myProductData.ProductId);
                if (myProductAnbarData == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
        }

        /// <summary>
        /// Imports Digi MizanNet lines by PLU number, resolving each one the same way as the LSG
        /// importer before inserting it.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, Welvevik.MODEL.DATA.MizanNetTotalDATA mylist)
        {
            Welvevik.MODEL.DATA.Product_AnbarDATA myProductAnbarData = new Welvevik.MODEL.DATA.Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData myProductData = new Welvevik.MODEL.DATA.ProductData();
            for (int i = 0; i < mylist.TheMizanNetDetail.Count; i++)
            {
                // The PLU number is also the number the not-found message shows to the user.
                int productPluNo = mylist.TheMizanNetDetail[i].PluNo;
                myProductData = m_ProductDA.GetProductByPLUNO(productPluNo);
                if (myProductData == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + productPluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                myProductAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductData.AnbarId, myProductData.ProductId);
                if (myProductAnbarData == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A positive weight is in grams (500 gives 0.5), otherwise the count is taken. The
                // line takes the form's own price, or the scale's price when SetPriceFromDigiScale is set.
                insertProductIntoGridview(myProductAnbarData, myProductAnbarData.TheProduct.UOMId, 1, myProductAnbarData.TheProduct.ProductCode, true, true,
                                            mylist.TheMizanNetDetail[i].Weight > 0 ? mylist.TheMizanNetDetail[i].Weight / 1000 : Convert.ToDecimal(mylist.TheMizanNetDetail[i].QTY), false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"), mylist.TheMizanNetDetail[i].Uprice, null);
            }
            // Reached only after every detail line has been inserted.
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Prints or previews the return invoice. It builds the data with GetInvoiceXGridDtos and
        /// uses the host's saved design if one is set, otherwise the form's stiReport_InvoiceX.
        /// fewPrint must fit in a short, because Convert.ToInt16 throws for anything above 32767.
        /// </summary>
        private void PrintMyInvoiceX(int invoiceId, int invoiceNumber, bool directPrint, int fewPrint)
        {
            // Settings are keyed by the machine's host name, trimmed and lower-cased, so every PC
            // keeps its own printer. An empty result from the invoice-specific key falls back to
            // DefaultPrinterName.
            string printerName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceXPrinterName");
            if (printerName == "")
            {
                printerName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            #region StiReport
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            Stimulsoft.Report.Components.StiPage.PagePainting -=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting +=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // The title and invoiceNumber are joined to the form's Text to name the report, for
            // example "<form text>-<title> شماره 15".
            string myStiRepTitle = "فاکتور برگشت از خرید";
            Welvevik.WinUI.Forms.stiDataSet.InvoiceX_DataSet invoiceXData = GetInvoiceXGridDtos(invoiceId);
            // A null DataSet ends printing here without a message of its own.
            if (invoiceXData == null)
                return;
            // Without "PakhsheSard" in _Kit, this table is removed, so a design that binds to it
            // receives no such data source.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                string NameTables = "اطلاعات راننده";
                DataTableCollection TableColl = invoiceXData.Tables;
                if (TableColl.Contains(NameTables))
                {
                    // DataTableCollection.CanRemove is false when the table takes part in a
                    // relation or constraint; in that case the table stays in the DataSet.
                    if (TableColl.CanRemove(TableColl[NameTables]))
                    {
                        TableColl.Remove(TableColl[NameTables]);
                    }
                }
            }
            // Same removal for the serial table when "ProductSerial" is not in _Kit.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string NameTables = "اطلاعات سریال کالا";
                DataTableCollection TableColl = invoiceXData.Tables;
                if (TableColl.Contains(NameTables))
                {
                    if (TableColl.CanRemove(TableColl[NameTables]))
                    {
                        TableColl.Remove(TableColl[NameTables]);
                    }
                }
            }
            // The saved design name is also per host. An empty name, or the default-design label
            // passed through SafeFarsiStr, selects the built-in component further down.
            string myRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceX_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // Example: a host setting of "MyLayout" loads the stored design named "MyLayout" for
            // the "InvoiceX" report key; an empty setting skips this block.
            if (myRepDefaultName != "" && myRepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                Welvevik.MODEL.DATA.StiUserReportDATA myStiUserReportData = m_StiUserReportDA.GetByReportName("InvoiceX", myRepDefaultName);
                // A null result means the stored design is gone. The form's Enabled is set back to
                // true, and nothing is printed or shown.
                if (myStiUserReportData == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                else
                {
                    // A fresh StiReport is loaded from the stored stream on each call. Nothing in
                    // this branch is wrapped in try/catch, so a load, compile, render or print
                    // error reaches the caller.
                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load(myStiUserReportData.StiReportFileStream);
                    report.ReportName = this.Text + "-" + myStiRepTitle + " شماره " + invoiceNumber;
                    if (directPrint)
                    {
                        // The printer name is assigned only for direct printing; a preview leaves
                        // the design's own printer setting untouched.
                        report.PrinterSettings.PrinterName = printerName;
                    }
                    // Data is registered after compiling and before Render, so the rendered pages
                    // are built from this invoice's DataSet under the name the design expects.
                    report.Compile();
                    report.RegData("جداول فاکتور برگشت از خرید", invoiceXData);
                    report.Render();
                    report.Dictionary.Synchronize();
                    if (directPrint)
                    {
                        // With no printer resolved, the first Print argument is true, which asks
                        // Stimulsoft to show its print dialog. With a printer, it prints straight
                        // to the name assigned above.
                        if (printerName == "")
                        {
                            report.Print(true, Convert.ToInt16(fewPrint));
                        }
                        else
                        {
                            report.Print(false, Convert.ToInt16(fewPrint));
                        }
                    }
                    else
                    {
                        // Preview path: Show(true) when no printer name was found, plain Show()
                        // otherwise.
                        if (printerName == "")
                        {
                            report.Show(true);
                        }
                        else
                        {
                            report.Show();
                        }
                    }
                    // Returning here keeps the built-in stiReport_InvoiceX from also running after
                    // a saved design was used.
                    return;
                }
            }
            // stiReport_InvoiceX is the form's own component and is reused across calls. Its
            // ReportName and printer name are overwritten each time, and it is compiled and
            // re-registered with new data.
            stiReport_InvoiceX.ReportName = this.Text + "-" + myStiRepTitle + " شماره " + invoiceNumber;
            // Any exception in the built-in path shows its message and then closes the whole form.
            try
            {
                if (directPrint)
                {
                    stiReport_InvoiceX.PrinterSettings.PrinterName = printerName;
                }
                stiReport_InvoiceX.Compile();
                stiReport_InvoiceX.RegData("جداول فاکتور برگشت از خرید", invoiceXData);
                stiReport_InvoiceX.Render();
                this.stiReport_InvoiceX.Dictionary.Synchronize();
                if (directPrint)
                {
                    if (printerName == "")
                    {
                        stiReport_InvoiceX.Print(true, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        stiReport_InvoiceX.Print(false, Convert.ToInt16(fewPrint));
                    }
                }
                else
                {
                    if (printerName == "")
                    {
                        stiReport_InvoiceX.Show(true);
                    }
                    else
                    {
                        stiReport_InvoiceX.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this.Close();
            }
            #endregion StiReport
        }

        /// <summary>
        /// Builds the Havaleh DataSet for one invoice. It runs two SQL queries into the "اطلاعات
        /// حواله" and "اطلاعات اقلام حواله" tables, copies Few into Vazn for scale items, and
        /// optionally adds serial rows. It always returns a new DataSet, never null, even after
        /// query errors.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.HavalehX_DataSet GetHavalehXGridDtos(int invoiceId)
        {
            Welvevik.WinUI.Forms.stiDataSet.HavalehX_DataSet InvoiceXData = new Welvevik.WinUI.Forms.stiDataSet.HavalehX_DataSet();
            #region
            // Each query opens and disposes its own connection on SplashForm.ConStr.
            using (System.Data.SqlClient.SqlConnection myCnn = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand myCmd = new System.Data.SqlClient.SqlCommand())
                {
                    myCmd.Connection = myCnn;
                    myCmd.CommandType = System.Data.CommandType.Text;
                    // Inner joins to Customer and Users mean an invoice whose customer or user row
                    // is missing yields no header row.
                    myCmd.CommandText = @"SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate, 
                        dbo.Customer.FullName AS CustomerName,  dbo.Customer.CustomerCode, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                        dbo.Customer.Address, dbo.Invoice.TimeUser AS HavalehTime, dbo.Users.UserName,   dbo.Invoice.Description , dbo.Customer.NationCode 
                  FROM         dbo.Invoice INNER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN 
                        dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId 
                  WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";
                    // InvoiceId is passed as a parameter, not spliced into the SQL text.
                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddWithValue("@InvoiceId", invoiceId);

                    try
                    {
                        myCnn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter myDa = new System.Data.SqlClient.SqlDataAdapter(myCmd))
                        {
                            myDa.SelectCommand = myCmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            myDa.SelectCommand.CommandTimeout = 0;
                            // Rows go into the DataSet table named in the second argument, and the
                            // report reads that same table name.
                            myDa.Fill(InvoiceXData, "اطلاعات حواله");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is only shown to the user. Execution goes on to the item
                        // query, leaving this table without rows.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            #endregion
            #region Invoice_Item
            using (System.Data.SqlClient.SqlConnection myCnn = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand myCmd = new System.Data.SqlClient.SqlCommand())
                {
                    myCmd.Connection = myCnn;
                    myCmd.CommandType = System.Data.CommandType.Text;
                    // Every join is an inner join. An item whose Product_Anbar, Product, Anbar,
                    // sub-group, main group or UOM row is missing is left out of the report.
                    myCmd.CommandText = @"SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.ProductMainGroup.ProductMainGroupName, 
                        dbo.ProductSubGroup.ProductSubGroupName,  dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, 
                        dbo.Product.ProductName, dbo.Product.Tarazoee, dbo.Product.WeightUnit, dbo.InvoiceItem.Few,   dbo.InvoiceItem.Vazn, dbo.UOM.UOMName, 
                        dbo.InvoiceItem.Description AS ItemDescription, dbo.InvoiceItem.ProductId, dbo.Product.Makan, dbo.InvoiceItem.FewBox 
                  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN 
                        dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                        dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
                        dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN 
                        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                         dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId 
                  WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";
                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        myCnn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter myDa = new System.Data.SqlClient.SqlDataAdapter(myCmd))
                        {
                            myDa.SelectCommand = myCmd;
                            myDa.SelectCommand.CommandTimeout = 0;
                            // Fills the item table that the loop below rewrites.
                            myDa.Fill(InvoiceXData, "اطلاعات اقلام حواله");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            #endregion
            // Scale products sold by weight keep their quantity in Vazn instead of Few. For
            // example, Tarazoee true, WeightUnit 0, Few 2.5 becomes Few 0, Vazn 2.5. Tarazoee
            // false, Few 3 keeps Few 3 and sets Vazn 0.
            for (int i = 0; i < InvoiceXData.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
            {
                // Convert.ToBoolean and Convert.ToInt32 throw on DBNull, so Tarazoee and
                // WeightUnit must be non-null for every item row.
                bool tarazoee = Convert.ToBoolean(InvoiceXData.Tables["اطلاعات اقلام حواله"].Rows[i]["Tarazoee"]);
                int weightUnit = Convert.ToInt32(InvoiceXData.Tables["اطلاعات اقلام حواله"].Rows[i]["WeightUnit"]);
                decimal few = Convert.ToDecimal(InvoiceXData.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"]);
                if (tarazoee == true && weightUnit == 0)
                {
                    InvoiceXData.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"] = 0;
                    InvoiceXData.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = few;
                }
                else
                {
                    InvoiceXData.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = 0;
                }
            }

            #region "Product_Serial_Invoice"
            // For each item row, serials stored against its InvoiceItemId are copied as rows into
            // "اطلاعات سریال کالا", linked through HavalehItemId.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                for (int ds = 0; ds < InvoiceXData.Tables["اطلاعات اقلام حواله"].Rows.Count; ds++)
                {
                    // HavalehItemId is the InvoiceItemId renamed by the item query, so it matches
                    // the serial table's InvoiceItemId filter.
                    Int64 _InvoiceItemId = Convert.ToInt64(InvoiceXData.Tables["اطلاعات اقلام حواله"].Rows[ds]["HavalehItemId"]);
                    System.Data.DataSet prSeDataSet = new System.Data.DataSet();
                    // Runs one serial query per item row, so an invoice with 20 items makes 20
                    // queries.
                    prSeDataSet = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + _InvoiceItemId + ") ");
                    for (int ass = 0; ass < prSeDataSet.Tables["Product_Serial"].Rows.Count; ass++)
                    {
                        // A new row is built for every serial found, so an item with three serials
                        // adds three rows.
                        System.Data.DataRow _NewProductSerialRow = InvoiceXData.Tables["اطلاعات سریال کالا"].NewRow();
                        _NewProductSerialRow["HavalehItemId"] = Convert.ToInt64(prSeDataSet.Tables["Product_Serial"].Rows[ass]["InvoiceItemId"]);
                        _NewProductSerialRow["Product_SerialId"] = Convert.ToInt32(prSeDataSet.Tables["Product_Serial"].Rows[ass]["Product_SerialId"]);
                        _NewProductSerialRow["ProductSerialDescription"] = _NewProductSerialRow["ProductSerialDescription"] + Convert.ToString(prSeDataSet.Tables["Product_Serial"].Rows[ass]["ProductSerial"]) + " ";
                        _NewProductSerialRow["ProductSerial"] = Convert.ToString(prSeDataSet.Tables["Product_Serial"].Rows[ass]["ProductSerial"]);
                        _NewProductSerialRow["ShenasehRahgiri"] = Convert.ToString(prSeDataSet.Tables["Product_Serial"].Rows[ass]["ShenasehRahgiri"]);
                        _NewProductSerialRow["Description"] = Convert.ToString(prSeDataSet.Tables["Product_Serial"].Rows[ass]["Description"]);
                        InvoiceXData.Tables["اطلاعات سریال کالا"].Rows.Add(_NewProductSerialRow);
                    }
                }
            }
            #endregion "Product_Serial_Invoice"

            // The caller receives whatever the queries managed to fill; on a query error, a table
            // can be empty.
            return InvoiceXData;
        }

        /// <summary>
        /// Draws the program name vertically on the current page.
        /// </summary>
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // The font grows with the page zoom: 8 points at zoom 1 and 12 points at zoom 1.5, so
            // the text keeps its size relative to the page.
            var font = new System.Drawing.Font("Tahoma", 8 * (float)sender.Zoom);
            var format = new System.Drawing.StringFormat();
            // Far line alignment with Near alignment, combined with vertical right-to-left flags,
            // places the text along one edge of the page's client rectangle.
            format.LineAlignment = System.Drawing.StringAlignment.Far;
            format.Alignment = System.Drawing.StringAlignment.Near;
            format.FormatFlags =
                System.Drawing.StringFormatFlags.DirectionRightToLeft |
                System.Drawing.StringFormatFlags.DirectionVertical |
                System.Drawing.StringFormatFlags.NoWrap;

            // Draws on each page as it is painted, in preview, print and PDF export alike, because
            // the handler hangs on the static event.
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font,
                System.Drawing.Brushes.Black, e.ClientRectangle, format);
            // The font and format are created on every page paint and disposed right after
            // drawing, so nothing is held between pages.
            font.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// Prints or previews the Havaleh report for an invoice. It follows the same flow as
        /// PrintMyInvoiceX, but uses the "HavalehX" design key, its own printer setting and no
        /// invoice number in the name.
        /// </summary>
        private void PrintMyHavalehX(int invoiceId, bool directPrint, int fewPrint)
        {
            // The Havaleh printer setting is checked first, then DefaultPrinterName, both keyed by
            // host name.
            string printerName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceXHavalehPrinterName");
            if (printerName == "")
            {
                printerName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            #region StiReport
            Stimulsoft.Report.Components.StiPage.PagePainting -=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting +=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            string myStiRepTitle = "رسید خروج کالا";
            // No null check is needed, because GetHavalehXGridDtos always returns a DataSet.
            Welvevik.WinUI.Forms.stiDataSet.HavalehX_DataSet myStiData = GetHavalehXGridDtos(invoiceId);
            // Only the serial table depends on _Kit here; the Havaleh DataSet is not checked for
            // the PakhsheSard table.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string NameTables = "اطلاعات سریال کالا";
                DataTableCollection TableColl = myStiData.Tables;
                if (TableColl.Contains(NameTables))
                {
                    if (TableColl.CanRemove(TableColl[NameTables]))
                    {
                        TableColl.Remove(TableColl[NameTables]);
                    }
                }
            }
            // The saved design name comes from the separate "HavalehX_RepDefaultName" host
            // setting.
            string myRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HavalehX_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (myRepDefaultName != "" && myRepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                // A stored design is found by the "HavalehX" key plus the host's chosen name.
                Welvevik.MODEL.DATA.StiUserReportDATA myStiUserReportData = m_StiUserReportDA.GetByReportName("HavalehX", myRepDefaultName);
                if (myStiUserReportData == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                else
                {
                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load(myStiUserReportData.StiReportFileStream);
                    // The report name is the form's Text plus the title, with no invoice number.
                    report.ReportName = this.Text + "-" + myStiRepTitle;
                    if (directPrint)
                    {
                        report.PrinterSettings.PrinterName = printerName;
                    }
                    report.Compile();
                    // The same data source name is used by the saved and built-in designs, so both
                    // bind to identical table names.
                    report.RegData("جداول رسید انبار فاکتور برگشت از خرید", myStiData);
                    report.Render();
                    report.Dictionary.Synchronize();
                    if (directPrint)
                    {
                        if (printerName == "")
                        {
                            report.Print(true, Convert.ToInt16(fewPrint));
                        }
                        else
                        {
                            report.Print(false, Convert.ToInt16(fewPrint));
                        }
                    }
                    else
                    {
                        if (printerName == "")
                        {
                            report.Show(true);
                        }
                        else
                        {
                            report.Show();
                        }
                    }
                    return;
                }
            }
            // Built-in design path, used when no saved design name is set for the host.
            stiReport_HavalehX.ReportName = this.Text + "-" + myStiRepTitle;
            try
            {
                // In this branch the printer name is assigned when AutoInvoiceXHavalehPrint is
                // set, while printing or showing below still follows directPrint.
                if (AutoInvoiceXHavalehPrint)
                {
                    stiReport_HavalehX.PrinterSettings.PrinterName = printerName;
                }
                stiReport_HavalehX.Compile();
                stiReport_HavalehX.RegData("جداول رسید انبار فاکتور برگشت از خرید", myStiData);
                stiReport_HavalehX.Render();
                this.stiReport_HavalehX.Dictionary.Synchronize();
                // The print and preview choice mirrors the saved-design branch: with no printer
                // name, true is passed to Print or Show.
                if (directPrint)
                {
                    if (printerName == "")
                    {
                        stiReport_HavalehX.Print(true, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        stiReport_HavalehX.Print(false, Convert.ToInt16(fewPrint));
                    }
                }
                else
                {
                    if (printerName == "")
                    {
                        stiReport_HavalehX.Show(true);
                    }
                    else
                    {
                        this.stiReport_HavalehX.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                // As for the invoice, an error here shows its message and closes the form.
                XtraMessageBox.Show(ex.Message);
                this.Close();
            }
            #endregion StiReport
        }

        /// <summary>
        /// Renders the invoice without showing progress, exports it as PDF under the Report folder
        /// beside the executable, reads the bytes and deletes the file. The result is null if the
        /// invoice data cannot be read, the saved design is missing or export fails.
        /// </summary>
        private byte[] SaveMyInvoiceXReportToPdfFile(Welvevik.MODEL.DATA.InvoiceData myInvoiceWithoutDetail,string myFileName)
        {
            // Stays null unless an export finishes and its file is read back.
            byte[] myPdfFileByte = null;
            #region StiReport
            // The page handler is hooked here too, so the exported PDF carries the same vertical
            // text as printed copies.
            Stimulsoft.Report.Components.StiPage.PagePainting -=
               new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting +=
               new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            string myStiRepTitle = "فاکتور برگشت از خرید";
            // Only InvoiceId and InvoiceNumber are read from the passed invoice.
            Welvevik.WinUI.Forms.stiDataSet.InvoiceX_DataSet invoiceXData = GetInvoiceXGridDtos(myInvoiceWithoutDetail.InvoiceId);
            if (invoiceXData == null)
                return myPdfFileByte;
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                string NameTables = "اطلاعات راننده";
                DataTableCollection TableColl = invoiceXData.Tables;
                if (TableColl.Contains(NameTables))
                {
                    if (TableColl.CanRemove(TableColl[NameTables]))
                    {
                        TableColl.Remove(TableColl[NameTables]);
                    }
                }
            }
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string NameTables = "اطلاعات سریال کالا";
                DataTableCollection TableColl = invoiceXData.Tables;
                if (TableColl.Contains(NameTables))
                {
                    if (TableColl.CanRemove(TableColl[NameTables]))
                    {
                        TableColl.Remove(TableColl[NameTables]);
                    }
                }
            }
            // Uses the same per-host design choice as PrintMyInvoiceX, so the PDF matches what
            // that host would print.
            string myRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceX_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (myRepDefaultName != "" && myRepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                // A missing stored design shows the network-error message, sets Enabled to true
                // and returns null.
                Welvevik.MODEL.DATA.StiUserReportDATA myStiUserReportData = m_StiUserReportDA.GetByReportName("InvoiceX", myRepDefaultName);
                if (myStiUserReportData == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return myPdfFileByte;
                }
                else
                {
                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load(myStiUserReportData.StiReportFileStream);
                    report.ReportName = this.Text + "-" + myStiRepTitle + " شماره " + myInvoiceWithoutDetail.InvoiceNumber;
                    // No printer settings are touched on this path, since the output goes only to
                    // a file.
                    report.Compile();
                    report.RegData("جداول فاکتور برگشت از خرید", invoiceXData);
                    // Render(false) lets the export run without UI; exceptions in this branch are
                    // not caught and reach the caller.
                    report.Render(false);
                    report.Dictionary.Synchronize();
                    // The file is written under StartupPath\Report with the caller's myFileName,
                    // so the same name from two calls at once would share one file.
                    report.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, System.Windows.Forms.Application.StartupPath + @"\Report\" + myFileName);
                    // The whole PDF is read into memory before the file is removed.
                    myPdfFileByte = System.IO.File.ReadAllBytes(System.Windows.Forms.Application.StartupPath + @"\Report\" + myFileName);
                    // The temporary file is deleted once its bytes are held; if reading fails, the
                    // file is left behind.
                    System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + @"\Report\" + myFileName);
                }
            }
            else
            {
                // Built-in component path for the PDF. It uses the same sequence with
                // stiReport_InvoiceX, and this branch catches errors.
                stiReport_InvoiceX.ReportName = this.Text + "-" + myStiRepTitle + " شماره " + myInvoiceWithoutDetail.InvoiceNumber;
                try
                {
                    stiReport_InvoiceX.Compile();
                    stiReport_InvoiceX.RegData("جداول فاکتور برگشت از خرید", invoiceXData);
                    stiReport_InvoiceX.Render(false);
                    this.stiReport_InvoiceX.Dictionary.Synchronize();
                    stiReport_InvoiceX.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, System.Windows.Forms.Application.StartupPath + @"\Report\" + myFileName);
                    myPdfFileByte = System.IO.File.ReadAllBytes(System.Windows.Forms.Application.StartupPath + @"\Report\" + myFileName);
                    System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + @"\Report\" + myFileName);
                }
                catch (Exception ex)
                {
                    // On an error the form is closed, and the method still returns the null it
                    // started with.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            #endregion StiReport
            // Holds the PDF bytes, or null when the data, design or export failed.
            return myPdfFileByte;
        }
        #endregion InvoiceXPrint
    }
}
