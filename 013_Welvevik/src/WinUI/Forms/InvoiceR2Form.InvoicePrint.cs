/*
 * Builds typed data sets of invoice headers and items from SQL Server and turns them into
 * Stimulsoft reports that are previewed or printed. GetHavalehFGridDtos runs two parameterized
 * queries into two named tables of one data set, then rewrites each item row's quantity and weight
 * columns. PrintMyInvoiceR reads this machine's stored settings for the printer and the report
 * layout. It then runs either a user-saved layout or the form's own report through the same
 * sequence: compile, register data, render, synchronize, print or show. StiPage_PagePainting is
 * attached to a static page event and draws a vertical text stamp on every painted page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using Stimulsoft.Report;
using System.Media;
using System.Net;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Net.Sockets;
using System.Net.Http;
using System.Text.Json;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Fills one data set with a header table and an items table for the given invoice id. A
        /// failed query shows its error in a message box and does not stop the method, so the item
        /// loop still runs on whatever was loaded.
        /// </summary>
        private stiDataSet.HavalehF_DataSet GetHavalehFGridDtos(int invoiceId)
        {
            stiDataSet.HavalehF_DataSet ds = new stiDataSet.HavalehF_DataSet();
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    // The inner joins drop the header row entirely when the invoice has no
                    // matching customer or user row.
                    comm.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate, dbo.Customer.FullName AS CustomerName, " +
                    " dbo.Customer.CustomerCode, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Invoice.TimeUser AS HavalehTime, dbo.Users.UserName, " +
                    "  dbo.Invoice.Description " +
                    " , dbo.Customer.NationCode " +

              " FROM         dbo.Invoice INNER JOIN " +
                   " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                   " dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                   " WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comm))
                        {
                            da.SelectCommand = comm;
                            // A timeout of 0 tells ADO.NET to wait without limit for the query.
                            da.SelectCommand.CommandTimeout = 0;
                            // The table name given here is the key that the item loop and the
                            // report layout use to find these rows.
                            da.Fill(ds, "اطلاعات حواله");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    // Each item must match a product-warehouse pair in Product_Anbar, plus a
                    // group, subgroup and unit of measure. Items missing any of these joins are
                    // left out of the result.
                    comm.CommandText = "SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
               " dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product.Tarazoee, dbo.Product.WeightUnit, dbo.InvoiceItem.Few, " +
                      " dbo.InvoiceItem.Vazn, dbo.UOM.UOMName, dbo.InvoiceItem.Description AS ItemDescription, dbo.InvoiceItem.ProductId, dbo.Product.Makan, dbo.InvoiceItem.FewBox " +
               " FROM         dbo.Invoice INNER JOIN " +
                      " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                      " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                      " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                      " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                      " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                      " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                      " dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId" +

               " WHERE " +
               " (dbo.Invoice.InvoiceId =@InvoiceId ) ";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(comm))
                        {
                            da.SelectCommand = comm;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات اقلام حواله");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Decides per row whether the quantity counts as pieces or as weight. The queried Vazn
            // value is overwritten in both branches.
            for (int i = 0; i < ds.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
            {
                bool tarazoee = System.Convert.ToBoolean(ds.Tables["اطلاعات اقلام حواله"].Rows[i]["Tarazoee"]);
                int WeightUnit = System.Convert.ToInt32(ds.Tables["اطلاعات اقلام حواله"].Rows[i]["WeightUnit"]);
                decimal few = System.Convert.ToDecimal(ds.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"]);
                // Example: Tarazoee true, WeightUnit 0 and Few 2.5 become Few 0 and Vazn 2.5.
                // Tarazoee true with WeightUnit 1, or any Tarazoee false row, keeps Few and sets
                // Vazn to 0.
                if (tarazoee && WeightUnit == 0)
                {
                    ds.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"] = 0;
                    ds.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = few;
                }
                else
                {
                    ds.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = 0;
                }
            }
            return ds;
        }


        /// <summary>
        /// Draws a right-to-left vertical line of text along the page's client rectangle. It uses
        /// no-wrap so the text never breaks onto a second line.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // The font size follows the viewer zoom, so the text keeps its size relative to the
            // page: 8 points at zoom 1 and 16 at zoom 2.
            Font f = new Font("Tahoma", 8 * (float)(sender.Zoom));
            StringFormat sfv = new StringFormat();
            sfv.LineAlignment = StringAlignment.Far;
            sfv.Alignment = StringAlignment.Near;
            sfv.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", f, Brushes.Black, e.ClientRectangle, sfv);
            // The font and the StringFormat are created on every page paint, so they are disposed
            // here.
            f.Dispose();
            sfv.Dispose();
        }

        /// <summary>
        /// Shows or prints the invoice. directPrint picks printing over preview, and fewPrint is
        /// passed as the copy count.
        /// </summary>
        private void PrintMyInvoiceR(InvoiceData myInvoiceWithoutDetail, bool directPrint, int fewPrint)
        {
            // PagePainting is a static event. Removing the handler before adding it keeps exactly
            // one subscription, so repeated prints do not draw the stamp several times on a page.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;

            string faktor = "فاکتور فروش";
            // Settings are looked up by the trimmed, lower-cased host name, so every computer
            // keeps its own printer and layout choice.
            string printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                                                            "DefaultPrinterName");
            InvoiceR_DataSet ds = GetInvoiceRGridDtos(myInvoiceWithoutDetail.InvoiceId);
            string selectedInvoiceFName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceF_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // A user layout is used only when a name is stored and it is not the default layout
            // name. Otherwise the form's built-in stiReport_InvoiceR is used.
            if ((selectedInvoiceFName != "") && (selectedInvoiceFName != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("InvoiceF",
                                                                                             selectedInvoiceFName);

                // A missing record means the saved layout is gone. The form is re-enabled and
                // nothing is printed.
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                StiReport stiReport_User_InvoiceR = new StiReport();
                stiReport_User_InvoiceR.Load(myStiUserReportDATA.StiReportFileStream);


                stiReport_User_InvoiceR.ReportName = Text + "-" + faktor + " شماره " +
                                                     myInvoiceWithoutDetail.InvoiceNumber;

                if (directPrint)
                {
                    stiReport_User_InvoiceR.PrinterSettings.PrinterName = printerName;
                }
                // The report is compiled before RegData and Render so that the rendered pages draw
                // from the data set registered under this name.
                stiReport_User_InvoiceR.Compile();
                stiReport_User_InvoiceR.RegData("جداول فاکتور فروش", ds);

                stiReport_User_InvoiceR.Render();
                stiReport_User_InvoiceR.Dictionary.Synchronize();


                // In this branch a failure in loading, compiling, rendering or printing is not
                // caught here and passes to the caller.
                if (directPrint)
                {
                    // With no stored printer name, the first Print argument is true, which lets
                    // the user pick a printer. With a stored name, that printer is used without
                    // asking.
                    if (printerName == "")
                    {
                        // Convert.ToInt16 throws an OverflowException for a copy count above 32767
                        // or below -32768.
                        stiReport_User_InvoiceR.Print(true, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        stiReport_User_InvoiceR.Print(false, Convert.ToInt16(fewPrint));
                    }
                }
                else
                {
                    // The preview also depends on whether a printer name is stored: Show(true) is
                    // used when none is stored, and the parameterless Show otherwise.
                    if (printerName == "")
                    {
                        stiReport_User_InvoiceR.Show(true);
                    }
                    else
                    {
                        stiReport_User_InvoiceR.Show();
                    }
                }
            }
            else
            {
                // The built-in report keeps its layout between calls. Only its name, printer and
                // data are set again on each call.
                stiReport_InvoiceR.ReportName = Text + "-" + faktor + " شماره " +
                                                myInvoiceWithoutDetail.InvoiceNumber;
                try
                {
                    if (directPrint)
                    {
                        stiReport_InvoiceR.PrinterSettings.PrinterName = printerName;
                    }
                    stiReport_InvoiceR.Compile();
                    stiReport_InvoiceR.RegData("جداول فاکتور فروش", ds);

                    stiReport_InvoiceR.Render();
                    stiReport_InvoiceR.Dictionary.Synchronize();
                    if (directPrint)
                    {
                        if (printerName == "")
                        {
                            stiReport_InvoiceR.Print(true, Convert.ToInt16(fewPrint));
                        }
                        else
                        {
                            stiReport_InvoiceR.Print(false, Convert.ToInt16(fewPrint));
                        }
                    }
                    else
                    {
                        if (printerName == "")
                        {
                            stiReport_InvoiceR.Show(true);
                        }
                        else
                        {
                            stiReport_InvoiceR.Show();
                        }
                    }
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(exp.Message);
                    Close();
                }
            }
        }
    }
}
