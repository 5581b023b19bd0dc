/*
 * Builds and outputs sales-invoice reports on a preview form. The confirm handler checks the
 * direct-print settings, then picks a print routine from the deleted and edited flags and the
 * invoice type letter. Each routine gets a typed dataset from a loader and trims tables and
 * columns for features missing from the installed kit string. It then renders either a design
 * saved for this machine or the form's built-in report, and prints it or shows a preview. The Q
 * loader fills the dataset with three SQL queries and computes per-line values, adding serial rows
 * when the kit allows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        #region  Procedure PrintMyInvoiceEditedSourceF


        /// <summary>
        /// Prints an edited sale (F) invoice from the loader GetInvoiceEditedSourceFGridDtos. The
        /// dataset is pruned first, so the design that renders it never receives tables or columns
        /// for features the kit lacks. A saved design for this machine takes priority over the
        /// built-in stiReport_InvoiceF.
        /// </summary>
        private void PrintMyInvoiceEditedSourceF()
        {
            // PagePainting is a static Stimulsoft event, so the handler applies to pages of every
            // report. It is removed first, so a further call adds no further subscription.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            // Appended to the form's own title to form the report name on both rendering paths.
            string myReportTitle = "فاکتور فروش";

            Stimulsoft.Report.StiReport stReport;

            // A null dataset means the loader already hit an error and has shown it, so the method
            // prints nothing.
            Welvevik.WinUI.Forms.stiDataSet.InvoiceF_DataSet myInvoiceDST = GetInvoiceEditedSourceFGridDtos();
            if (myInvoiceDST == null) return;

            // Features are enabled by a token inside SplashForm._Kit; IndexOf below zero means the
            // token is absent. Tables are removed only if they exist and the collection allows
            // removal, so a missing table is skipped without error.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                string RemoveTableName = "اطلاعات راننده";
                System.Data.DataTableCollection RemoveTableCollcetion = myInvoiceDST.Tables;
                if (RemoveTableCollcetion.Contains(RemoveTableName) && RemoveTableCollcetion.CanRemove(RemoveTableCollcetion[RemoveTableName]))
                {
                    RemoveTableCollcetion.Remove(RemoveTableName);
                }

            }


            // Serial rows are only wanted when the ProductSerial token is present; without it the
            // whole serial table is dropped.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string RemoveTableName = "اطلاعات سریال کالا";
                System.Data.DataTableCollection RemoveTableCollcetion = myInvoiceDST.Tables;
                if (RemoveTableCollcetion.Contains(RemoveTableName) && RemoveTableCollcetion.CanRemove(RemoveTableCollcetion[RemoveTableName]))
                {
                    RemoveTableCollcetion.Remove(RemoveTableName);
                }
            }


            // Unlike the table removals, these column removals are not guarded, so the named
            // columns must exist in the dataset whenever the token is missing.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                myInvoiceDST.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            // Weight appears at two levels, so both the invoice total column and the per-line
            // column are removed together.
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                myInvoiceDST.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                myInvoiceDST.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            // Length, width and area go as a group when the area feature is off.
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                myInvoiceDST.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                myInvoiceDST.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                myInvoiceDST.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            // When the box-count feature is on, its column is kept and its caption comes from
            // software settings.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                myInvoiceDST.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                // A blank or whitespace-only setting falls back to a fixed default caption.
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "")
                {
                    FewBoxTitle = @"تعداد جعبه";
                }
                myInvoiceDST.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }




            // The preferred design name is stored per machine, keyed by the lowercased, trimmed
            // host name, under the InvoiceF report key.
            string UserReportFileName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceF_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty name or the default-design label means the built-in report is used. Any
            // other name is looked up as a saved user design.
            if (UserReportFileName != "" && UserReportFileName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("InvoiceF", UserReportFileName);
                // The design was found by name but has no stored record. The user is told, the
                // form is re-enabled and nothing is printed.
                if (myStiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                // A new report object is loaded from the stored stream, so the built-in
                // stiReport_InvoiceF is left untouched. No try block wraps this path, so load,
                // compile or render errors go up to the confirm handler.
                stReport = new Stimulsoft.Report.StiReport();
                stReport.Load(myStiUserReportDATA.StiReportFileStream);
                stReport.ReportName = this.Text + '-' + myReportTitle;

                // The printer name is set only for direct printing. The confirm handler has
                // already refused an empty name in that mode.
                if (checkEdit_DirectPrint.Checked == true)
                    stReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                // The report is compiled before the dataset is registered and rendered. Both paths
                // use the same fixed registration name.
                stReport.Compile();
                stReport.RegData("جداول فاکتور فروش", myInvoiceDST);
                stReport.Render();


                // The data dictionary is synchronized after rendering, before the output step.
                stReport.Dictionary.Synchronize();

                // Direct print skips the print dialog (false) and uses the copy count from the
                // spin editor, converted to Int16. Otherwise the rendered report is shown modally.
                if (checkEdit_DirectPrint.Checked == true)
                {
                    stReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stReport.Show(true);

                }
                // Returning here keeps the built-in report below from rendering a second time.
                return;
            }



            // This path uses the form's built-in report component.
            stiReport_InvoiceF.ReportName = this.Text + '-' + myReportTitle;
            try
            {
                if (checkEdit_DirectPrint.Checked == true)
                    stiReport_InvoiceF.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                stiReport_InvoiceF.Compile();
                stiReport_InvoiceF.RegData("جداول فاکتور فروش", myInvoiceDST);
                stiReport_InvoiceF.Render();
                stiReport_InvoiceF.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked == true)
                {
                    stiReport_InvoiceF.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_InvoiceF.Show(true);

                }
            }
            catch (Exception e)
            {
                // On this path an error is shown, and then the whole preview form is closed
                // instead of being re-enabled.
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
                this.Close();
                return;
            }
        }
        #endregion Procedure PrintMyInvoiceEditedSourceF

        #region  Procedure Print MyInvoiceEditedDestF

        /// <summary>
        /// Matches PrintMyInvoiceEditedSourceF step for step, but takes its data from
        /// GetInvoiceEditedDestFGridDtos. Both read the same per-machine InvoiceF design setting,
        /// so a change to one routine usually needs the same change in the other.
        /// </summary>
        private void PrintMyInvoiceEditedDestF()
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            string myReportTitle = "فاکتور فروش";

            Stimulsoft.Report.StiReport stReport;

            // A null result means the loader has already reported its error, so nothing is
            // printed.
            Welvevik.WinUI.Forms.stiDataSet.InvoiceF_DataSet myInvoiceDST = GetInvoiceEditedDestFGridDtos();
            if (myInvoiceDST == null) return;

            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                string RemoveTableName = "اطلاعات راننده";
                System.Data.DataTableCollection RemoveTableCollcetion = myInvoiceDST.Tables;
                if (RemoveTableCollcetion.Contains(RemoveTableName) && RemoveTableCollcetion.CanRemove(RemoveTableCollcetion[RemoveTableName]))
                {
                    RemoveTableCollcetion.Remove(RemoveTableName);
                }
            }

            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string RemoveTableName = "اطلاعات سریال کالا";
                System.Data.DataTableCollection RemoveTableCollcetion = myInvoiceDST.Tables;
                if (RemoveTableCollcetion.Contains(RemoveTableName) && RemoveTableCollcetion.CanRemove(RemoveTableCollcetion[RemoveTableName]))
                {
                    RemoveTableCollcetion.Remove(RemoveTableName);
                }
            }

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                myInvoiceDST.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                myInvoiceDST.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                myInvoiceDST.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                myInvoiceDST.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                myInvoiceDST.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                myInvoiceDST.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                myInvoiceDST.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "")
                {
                    FewBoxTitle = @"تعداد جعبه";
                }
                myInvoiceDST.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }



            string UserReportFileName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceF_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // Same choice as the source routine: a named saved design is loaded and printed here.
            // Otherwise the method falls through to stiReport_InvoiceF.
            if (UserReportFileName != "" && UserReportFileName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("InvoiceF", UserReportFileName);
                if (myStiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                stReport = new Stimulsoft.Report.StiReport();
                stReport.Load(myStiUserReportDATA.StiReportFileStream);
                stReport.ReportName = this.Text + '-' + myReportTitle;

                if (checkEdit_DirectPrint.Checked == true)
                    stReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                stReport.Compile();
                stReport.RegData("جداول فاکتور فروش", myInvoiceDST);
                stReport.Render();


                stReport.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked == true)
                {
                    stReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stReport.Show(true);

                }
                return;
            }


            // Built-in report path. Its errors are shown and then close the form.
            stiReport_InvoiceF.ReportName = this.Text + '-' + myReportTitle;
            try
            {
                if (checkEdit_DirectPrint.Checked == true)
                    stiReport_InvoiceF.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                stiReport_InvoiceF.Compile();
                stiReport_InvoiceF.RegData("جداول فاکتور فروش", myInvoiceDST);
                stiReport_InvoiceF.Render();
                stiReport_InvoiceF.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked == true)
                {
                    stiReport_InvoiceF.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_InvoiceF.Show(true);

                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
                this.Close();
                return;
            }

        }

        #endregion Procedure Print MyInvoiceEditedDestF


        #region Procedure simpleButton_Taeed_Click

        /// <summary>
        /// Confirm button handler. It disables the bottom panel while printing and routes to one of
        /// eighteen print routines, from three invoice states times six type letters.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Convert.ToString of a null EditValue yields an empty string, so an unset printer
            // name is also refused when direct print is checked.
            if (checkEdit_DirectPrint.Checked == true && Convert.ToString(textEdit_PrinterName.EditValue) == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت چاپ مستقیم ، لطفا نام چاپگر را مشخص نمایید");
                return;
            }

            // Disabling the bottom panel blocks another confirm click while a report is being
            // produced.
            panelControl_Bottom.Enabled = false;
            try
            {
            // Plain invoices go here, with neither flag set. A type letter outside F, K, Y, X, Z
            // and Q matches no case, so nothing is printed and the panel is simply re-enabled.
            if (IsDeletedInvoice == false && IsEditedInvoice == false)
            {
                switch (myInvoiceType)
                {
                    case 'F':
                        PrintMyInvoiceF();
                        break;
                    case 'K':
                        PrintMyInvoiceK();
                        break;
                    case 'Y':
                        PrintMyInvoiceY();
                        break;
                    case 'X':
                        PrintMyInvoiceX();
                        break;
                    case 'Z':
                        PrintMyInvoiceZ();
                        break;
                    case 'Q':
                        PrintMyInvoiceQ();
                        break;
                }
            }
            else if (IsDeletedInvoice == true)
            {
                // The deleted flag is tested before the edited flag, so an invoice marked as both
                // is printed as deleted.
                switch (myInvoiceType)
                {
                    case 'F':
                        PrintMyInvoiceDeletedF();
                        break;
                    case 'K':
                        PrintMyInvoiceDeletedK();
                        break;
                    case 'Y':
                        PrintMyInvoiceDeletedY();
                        break;
                    case 'X':
                        PrintMyInvoiceDeletedX();
                        break;
                    case 'Z':
                        PrintMyInvoiceDeletedZ();
                        break;
                    case 'Q':
                        PrintMyInvoiceDeletedQ();
                        break;
                }
            }
            else
            {
                // Reached only when IsEditedInvoice is true. IsEditedSourceInvoice then picks the
                // routine for the source side or the destination side of the edit.
                switch (myInvoiceType)
                {
                    case 'F':
                        if (IsEditedSourceInvoice == true)
                            PrintMyInvoiceEditedSourceF();
                        else
                            PrintMyInvoiceEditedDestF();
                        break;
                    case 'K':
                        if (IsEditedSourceInvoice == true)
                            PrintMyInvoiceEditedSourceK();
                        else
                            PrintMyInvoiceEditedDestK();
                        break;
                    case 'Y':
                        if (IsEditedSourceInvoice == true)
                            PrintMyInvoiceEditedSourceY();
                        else
                            PrintMyInvoiceEditedDestY();
                        break;
                    case 'X':
                        if (IsEditedSourceInvoice == true)
                            PrintMyInvoiceEditedSourceX();
                        else
                            PrintMyInvoiceEditedDestX();
                        break;
                    case 'Z':
                        if (IsEditedSourceInvoice == true)
                            PrintMyInvoiceEditedSourceZ();
                        else
                            PrintMyInvoiceEditedDestZ();
                        break;
                    case 'Q':
                        if (IsEditedSourceInvoice == true)
                            PrintMyInvoiceEditedSourceQ();
                        else
                            PrintMyInvoiceEditedDestQ();
                        break;
                }
            }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached when the print method returns normally, or after an exception thrown out of
            // it (e.g. a saved design that does not load or compile) has been shown.
            panelControl_Bottom.Enabled = true;

        }
        #endregion Procedure simpleButton_Taeed_Click


        #region Procedure Fill MyInvoiceQ_DataSet


        /// <summary>
        /// Loads the dataset for type Q invoices listed in myInvoiceIdList. It fills the invoice
        /// table, then the line-item table, then computed line columns, optional serial rows and
        /// the document attachments. Any failed query shows the error and returns null, which the
        /// print routines treat as "print nothing".
        /// </summary>
        private stiDataSet.InvoiceQ_DataSet GetInvoiceQGridDtos()
        {
            // Builds a parenthesised id list for the SQL IN clauses. For ids 5 and 7 the loop
            // yields "(5, 7, ". Cutting the last two characters and adding ")" gives "(5, 7)". At
            // least one id is expected.
            string myInvoice_id = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                myInvoice_id = myInvoice_id + myInvoiceIdList[i] + ", ";
            }
            myInvoice_id = myInvoice_id.Substring(0, myInvoice_id.Length - 2);
            myInvoice_id = myInvoice_id + ")";



            Welvevik.WinUI.Forms.stiDataSet.InvoiceQ_DataSet myInvoiceDSTA = new Welvevik.WinUI.Forms.stiDataSet.InvoiceQ_DataSet();

            // Each query opens its own connection inside using blocks, so the connection is closed
            // even when the catch returns early.
            using (SqlConnection sqlConnection1 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCommand1 = new SqlCommand())
                {
                    sqlCommand1.Connection = sqlConnection1;
                    sqlCommand1.CommandType = CommandType.Text;
                    // The header query builds SanadNumber as the first document number alone when
                    // the second is 0. Otherwise both are joined with a slash, so 125 and 3 become
                    // "125/3". The trailing ")" after the id list closes the opening parenthesis
                    // of the WHERE clause.
                    sqlCommand1.CommandText = @"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) 
                                                  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, 
                                                  dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct, 
                                                  dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, dbo.Invoice.TimeUser, dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas, 
                                                  dbo.Invoice.Description, dbo.Invoice.TotalVazn

FROM         dbo.Invoice INNER JOIN
                      dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN
                      dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId 
 WHERE (dbo.Invoice.InvoiceId IN" + myInvoice_id + ") ";

                    sqlCommand1.Parameters.Clear();
                    try
                    {
                        sqlConnection1.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(sqlCommand1))
                        {
                            da.SelectCommand = sqlCommand1;
                            // A CommandTimeout of 0 removes the ADO.NET time limit, so a large
                            // selection waits rather than timing out.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myInvoiceDSTA, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception e)
                    {
                        // The error is shown and null is returned, so nothing is printed.
                        XtraMessageBox.Show(this, e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }


            // Second query: invoice lines, ordered by InvoiceItemId, so rows print in insertion
            // order.
            using (SqlConnection sqlConnection1 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCommand1 = new SqlCommand())
                {
                    sqlCommand1.Connection = sqlConnection1;
                    sqlCommand1.CommandType = CommandType.Text;
                    // Price and profit-percent columns come back as 0.0 when null. JozPrice,
                    // UnitMoadel, UnitPriceAfterDiscount and SoodSatriByMasrafkonandehPrice start
                    // as placeholders (0.0 or '') that give the columns a type; the loop below
                    // fills them in.
                    sqlCommand1.CommandText = @" SELECT     dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    
                                                          dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM,    
                                                          dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,    
                                                          dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description, dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Tool,    
                                                          dbo.InvoiceItem.Arz, ISNULL(dbo.InvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice,  0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice , 
                                                          ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,   
                                                          ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent   
FROM            dbo.Invoice INNER JOIN
                         dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN
                         dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                         dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                         dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                         dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                         dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                         dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
                         dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId 

 WHERE (dbo.InvoiceItem.InvoiceId IN" + myInvoice_id + ")  Order By dbo.InvoiceItem.InvoiceItemId ";

                    sqlCommand1.Parameters.Clear();
                    try
                    {
                        sqlConnection1.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(sqlCommand1))
                        {
                            da.SelectCommand = sqlCommand1;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myInvoiceDSTA, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(this, e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }


            // Fills the placeholder columns from each row's quantity, units per package, price,
            // discount, consumer price, Maliat and Avarez.
            for (int i = 0; i < myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal curFew = Convert.ToDecimal(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal curFewInUOM = Convert.ToDecimal(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string curUOM = Convert.ToString(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);

                decimal curPrice = Convert.ToDecimal(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal curDiscountValue = Convert.ToDecimal(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal curMasrafkonandehPrice = Convert.ToDecimal(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["MasrafkonandehPrice"]);
                decimal curMaliat = Convert.ToDecimal(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal curAvarez = Convert.ToDecimal(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);


                // Quantity in base units, with the base unit name appended. Few 3 and FewInUOM 12
                // give the number 36, passed through FixedMyNumber, then a space and the unit
                // name.
                myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(curFew * curFewInUOM)) + " " + curUOM;
                // Price per base unit. A Price of 1200 with 12 units per package gives 100.
                myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = curPrice / curFewInUOM;
                // Division binds before subtraction, so this is the unit price minus the discount
                // per unit. Price 1000, DiscountValue 300 and Few 3 give 1000 − 100 = 900.
                myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = curPrice - curDiscountValue / curFew;
                // Line margin against the consumer price. Few 3, consumer price 1500, Price 1000,
                // DiscountValue 300, Maliat 90 and Avarez 10 give 3×500 + 300 − 90 − 10 = 1700.
                myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["SoodSatriByMasrafkonandehPrice"] = curFew * (curMasrafkonandehPrice - curPrice) + curDiscountValue - curMaliat - curAvarez;


            }
            // Serial rows are gathered only when the kit has ProductSerial. Otherwise the serial
            // table stays empty, and the print routines remove it.
            if (SplashForm._Kit.IndexOf("ProductSerial") >= 0)
            {

                for (int i = 0; i < myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
                {
                    long curInvoiceItemId = Convert.ToInt64(myInvoiceDSTA.Tables["اطلاعات اقلام فاکتور"].Rows[i]["InvoiceItemId"]);
                    System.Data.DataSet myDatasetProduct_Serial_Invoice = new System.Data.DataSet();
                    // Runs one serial lookup per invoice line, filtered by that line's
                    // InvoiceItemId. The result's Product_Serial table is copied row by row into
                    // the report's serial table.
                    myDatasetProduct_Serial_Invoice = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + curInvoiceItemId + ") ");

                    for (int j = 0; j < myDatasetProduct_Serial_Invoice.Tables["Product_Serial"].Rows.Count; j++)
                    {
                        System.Data.DataRow myNewRow = myInvoiceDSTA.Tables["اطلاعات سریال کالا"].NewRow();

                        myNewRow["InvoiceItemId"] = Convert.ToInt64(myDatasetProduct_Serial_Invoice.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        myNewRow["Product_SerialId"] = Convert.ToInt32(myDatasetProduct_Serial_Invoice.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        // The description starts from the new row's current value for this column,
                        // then adds the serial and a trailing space.
                        myNewRow["ProductSerialDescription"] = myNewRow["ProductSerialDescription"] + Convert.ToString(myDatasetProduct_Serial_Invoice.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        myNewRow["ProductSerial"] = Convert.ToString(myDatasetProduct_Serial_Invoice.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        myNewRow["ShenasehRahgiri"] = Convert.ToString(myDatasetProduct_Serial_Invoice.Tables["Product_Serial"].Rows[j]["ShenasehRahgiri"]);
                        myNewRow["Description"] = Convert.ToString(myDatasetProduct_Serial_Invoice.Tables["Product_Serial"].Rows[j]["Description"]);


                        myInvoiceDSTA.Tables["اطلاعات سریال کالا"].Rows.Add(myNewRow);

                    }

                }
            }



            // Third query: only attachments that are not null, for the same invoices. They are
            // placed in their own table, which is linked to invoices through SanadId.
            using (SqlConnection sqlConnection1 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCommand1 = new SqlCommand())
                {
                    sqlCommand1.Connection = sqlConnection1;
                    sqlCommand1.CommandType = CommandType.Text;
                    sqlCommand1.CommandText = @" SELECT dbo.Invoice.SanadId, dbo.SanadAttachment.Attachment
FROM  dbo.Invoice INNER JOIN
 dbo.SanadAttachment ON dbo.Invoice.SanadId = dbo.SanadAttachment.SanadId
 WHERE (dbo.SanadAttachment.Attachment IS NOT NULL) 
 AND (dbo.Invoice.InvoiceId IN " + myInvoice_id + ")";

                    sqlCommand1.Parameters.Clear();
                    try
                    {
                        sqlConnection1.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(sqlCommand1))
                        {
                            da.SelectCommand = sqlCommand1;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myInvoiceDSTA, "اطلاعات پیوست سند");
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
            }

            // Every table is filled only when all three queries succeed. Computed columns are set
            // for every line, and serial rows exist only when the kit includes ProductSerial.
            return myInvoiceDSTA;
        }

        #endregion Procedure Fill MyInvoiceQ_DataSet


    }
}
