/*
 * Shows a preview dialog that prints or previews one or more warehouse release documents,
 * identified by the id list passed to the constructor, using either the built-in Stimulsoft report
 * or a user-saved design chosen in lookUpEdit_ActiveReport. The constructor restores per-computer
 * settings (direct print, printer name, copy count, active design), and each settings control
 * writes its value straight back through the DA objects when it changes. The confirm button calls
 * PrintMyInvoiceItemHavalehOut, which gets a two-table DataSet from GetInvoiceItemHavalehOutDtos
 * and registers it under the data source name the report designs expect. A static page-painting
 * handler stamps vertical text on every rendered page and is detached when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class InvoiceItemHavalehOut_PreviewReport : MyBase_PreviewReport
    {
        #region Constructors
        /// <summary>
        /// Ids of the release documents to report; every query below binds one SQL parameter per
        /// entry.
        /// </summary>
        private List<int> myInvoiceItemHavalehOutList;
        private MyPcDefaultDA m_MyPcDefaultDA = null;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA = null;
        private StiUserReportDA m_StiUserReportDA = null;
        /// <summary>
        /// Prefix for every stored setting name and the key used to find saved designs, so changing
        /// it orphans all existing settings for this report.
        /// </summary>
        private string reportKey = "";
        public InvoiceItemHavalehOut_PreviewReport(List<int> invoiceItemHavalehOutList)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_StiUserReportDA = new StiUserReportDA();
            this.Text = "پیش نمایش " + "حواله خروج کالا از انبار امانی";
            reportKey = "InvoiceItemHavalehOut";
            myInvoiceItemHavalehOutList = invoiceItemHavalehOutList;





            // Settings are stored per computer, keyed by the trimmed, lower-cased host name.
            // Because InitializeComponent has already attached
            // checkEdit_DirectPrint_CheckedChanged, setting Checked here can also run that
            // handler, which writes the value back.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
                   reportKey + "DirectPrint");


            // Repeats the panel and caption logic of checkEdit_DirectPrint_CheckedChanged, which
            // is needed when the stored value leaves Checked unchanged and the handler does not
            // run.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
                simpleButton_Taeed.Text = "چاپ  F3";
            else
                simpleButton_Taeed.Text = "پیش نمایش  F3";


            // A printer chosen for this report takes priority; an empty result falls back to the
            // computer-wide default printer.
            string myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                "Default" + reportKey + "PrinterName");
            if (myPrinterName == "")
                myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = myPrinterName;

            // A stored count of 0 is treated as "never set" and replaced by 1 copy; the assignment
            // also fires spinEdit_FewPrint_EditValueChanged, which saves it.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(reportKey + "FewPrint");
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;




            RefreshlookUpEdit_ActiveReport();
        }
        #endregion

        #region Functions

        /// <summary>
        /// Rebuilds the design list with a built-in entry at the top and selects the design
        /// remembered for this computer. It is run again after the advanced form closes, so designs
        /// added or removed there appear.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {



            DataSet stiUserReport_DataSet = new DataSet();
            stiUserReport_DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);




            // The synthetic first row stands for the report embedded in this form; it has only
            // ReportKey and ReportName filled, so no file stream is ever read from it.
            DataRow newPishFarzRow = stiUserReport_DataSet.Tables["stiUserReportDT"].NewRow();
            newPishFarzRow["ReportKey"] = reportKey;
            newPishFarzRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");

            stiUserReport_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(newPishFarzRow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = stiUserReport_DataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ReportName serves as both display text and value, so the saved setting and the later
            // lookup in PrintMyInvoiceItemHavalehOut both work by name.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";



            // With no stored name, row 0 (the built-in entry) is selected. Assigning EditValue
            // raises lookUpEdit_ActiveReport_EditValueChanged, which saves the selection.
            string repDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (repDefaultName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repDefaultName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(stiUserReport_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

        }
        #endregion

        #region Events

        private void InvoiceItemHavalehOut_PreviewReport_Load(object sender, EventArgs e)
        {
            // Only a match found past position 0 counts, because the test is greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;

        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // The dialog is modal and disposed by using before the list is refreshed.
            using (var myFormAdvanced = new InvoiceItemHavalehOut_stiUserReportForm(reportKey))
                myFormAdvanced.ShowDialog();


            RefreshlookUpEdit_ActiveReport();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Direct printing needs a printer name; preview does not, so an empty name only blocks
            // the direct-print path.
            if (checkEdit_DirectPrint.Checked == true && Convert.ToString(textEdit_PrinterName.EditValue) == "")
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "جهت چاپ مستقیم ، لطفا نام چاپگر را مشخص نمایید");
                return;
            }

            PrintMyInvoiceItemHavalehOut();
        }

        /// <summary>
        /// Runs for every page Stimulsoft paints while this handler is attached, in any report. The
        /// font grows with the page zoom, so at Zoom 1.5 it is 8 * 1.5 = 12 points, keeping the
        /// text the same relative size.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            var font = new Font("Tahoma", 8 * (float)sender.Zoom);
            var sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Far;
            sf.Alignment = StringAlignment.Near;
            // Vertical, right-to-left, no wrap, with Far line alignment, places the text as one
            // line along an edge of the page's client rectangle.
            sf.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical |
                             StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار آسمان ", font, Brushes.Black, e.ClientRectangle, sf);
            font.Dispose();
            sf.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // StiPage.PagePainting is static, so without this removal the handler, and through it
            // the form, would stay attached after the form is gone.
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        private void PrintMyInvoiceItemHavalehOut()
        {
            // The handler is removed from the static StiPage event before it is added, so
            // repeated prints do not attach it again.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;


            // Prepare Data
            //----------------------------
            InvoiceItemHavalehOut_DataSet invoiceItemHavalehOutDtos = GetInvoiceItemHavalehOutDtos();
            // A null result means a query failed and the error was already shown, so nothing is
            // printed.
            if (invoiceItemHavalehOutDtos == null) return;


            // The stored setting is read, not the lookup control; the two match because every
            // lookup change is saved immediately.
            string repDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // Any stored name other than the built-in entry's name selects a saved design; an
            // empty name or the built-in name uses stiReport_InvoiceItemHavalehOut.
            if (repDefaultName != "" && repDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                // استفاده از طرح ویژه گزارش
                //----------------------------
                var stiUserReportDATA = m_StiUserReportDA.GetByReportName(reportKey, repDefaultName);
                // A null result means the named design no longer exists in the store.
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }

                // A fresh StiReport per print keeps the loaded design separate from the embedded
                // report.
                var myStiReport = new StiReport();
                myStiReport.Load(stiUserReportDATA.StiReportFileStream);


                myStiReport.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked == true)
                    myStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);


                // Compile must come before RegData and Render so the compiled report receives the
                // data; the data source name must match the one the design was built with, or its
                // bands find no data.
                myStiReport.Compile();
                myStiReport.RegData("جداول حواله خروج از انبار امانی", invoiceItemHavalehOutDtos);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();

                // Print(false, n) skips the print dialog and prints n copies on the printer set
                // above; otherwise the rendered report opens as a modal preview.
                if (checkEdit_DirectPrint.Checked == true)
                    myStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    myStiReport.Show(true);


            }
            else
            {
                // The embedded report is reused on each print, so its printer name stays set from
                // an earlier direct print even after direct print is turned off.
                stiReport_InvoiceItemHavalehOut.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_InvoiceItemHavalehOut.PrinterSettings.PrinterName =
                            Convert.ToString(textEdit_PrinterName.EditValue);

                    stiReport_InvoiceItemHavalehOut.Compile();
                    stiReport_InvoiceItemHavalehOut.RegData("جداول حواله خروج از انبار امانی", invoiceItemHavalehOutDtos);
                    stiReport_InvoiceItemHavalehOut.Render();
                    stiReport_InvoiceItemHavalehOut.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked == true)
                        stiReport_InvoiceItemHavalehOut.Print(false,
                            Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_InvoiceItemHavalehOut.Show(true);
                }
                catch (Exception ex)
                {
                    // Any failure in compile, render or print shows the message and closes the
                    // whole form.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }

            }


        }

        /// <summary>
        /// Runs two queries against SplashForm.ConStr and fills one InvoiceItemHavalehOut_DataSet:
        /// header rows into one table and item rows into another. Either query failing shows the
        /// error and returns null.
        /// </summary>
        private InvoiceItemHavalehOut_DataSet GetInvoiceItemHavalehOutDtos()
        {


            // Builds the parameter list for the IN clause. For two ids the loop gives
            // "(@InvoiceItemHavalehOutId0, @InvoiceItemHavalehOutId1, " and the Substring drops
            // the trailing ", " before ")" is added. The list must hold at least one id: with
            // none, Substring gets length -1 and throws.
            string listCodePayeMoein = "(";
            for (int i = 0; i < myInvoiceItemHavalehOutList.Count; i++)
            {
                listCodePayeMoein += "@InvoiceItemHavalehOutId" + i + ", ";
            }
            listCodePayeMoein = listCodePayeMoein.Substring(0, listCodePayeMoein.Length - 2);
            listCodePayeMoein += ")";



            // Create Dataset From SQL Server
            var myState = new InvoiceItemHavalehOut_DataSet();


            using (var sqlCon = new SqlConnection(SplashForm.ConStr))
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlCon;
                sqlComm.CommandType = CommandType.Text;
                // The inner joins to Customer and Users drop any document whose customer or
                // creating user is missing; the left join keeps documents never updated, with an
                // empty last-update name.
                sqlComm.CommandText = "SELECT   dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Users.UserName, " +
        " dbo.InvoiceItemHavalehOut.HavalehNumber, dbo.InvoiceItemHavalehOut.HavalehDate, dbo.InvoiceItemHavalehOut.HavalehTime, dbo.InvoiceItemHavalehOut.Description, dbo.InvoiceItemHavalehOut.TotalVazn, dbo.InvoiceItemHavalehOut.SumFewBox,  " +
        " dbo.InvoiceItemHavalehOut.TahvilGirandeh, dbo.InvoiceItemHavalehOut.TahvilGirandehMobile, ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser, " +
        " dbo.InvoiceItemHavalehOut.LastUpdateDate, dbo.InvoiceItemHavalehOut.LastUpdateTime " +
        "FROM            dbo.InvoiceItemHavalehOut INNER JOIN " +
        "dbo.Customer ON dbo.InvoiceItemHavalehOut.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
        "dbo.Users ON dbo.InvoiceItemHavalehOut.UserId = dbo.Users.UserId LEFT OUTER JOIN " +
        "dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehOut.LastUpdateByUserId = LastUpdateByUser.UserId " +
        " WHERE (dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId IN " + listCodePayeMoein + ") ";
                // Parameter names here must match the placeholders built above, index for index.
                sqlComm.Parameters.Clear();
                for (int i = 0; i < myInvoiceItemHavalehOutList.Count; i++)
                    sqlComm.Parameters.AddWithValue("@InvoiceItemHavalehOutId" + i, myInvoiceItemHavalehOutList[i]);

                try
                {
                    sqlCon.Open();
                    using (var da = new SqlDataAdapter(sqlComm))
                    {
                        da.SelectCommand = sqlComm;
                        // A timeout of 0 lets the query run without a time limit.
                        da.SelectCommand.CommandTimeout = 0;
                        // Fill creates or fills the table with this name; the report design reads
                        // the data by these table names.
                        da.Fill(myState, "اطلاعات حواله");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return null;
                }
            }


            using (var sqlCon = new SqlConnection(SplashForm.ConStr))
            using (var sqlComm = new SqlCommand())
            {
                sqlComm.Connection = sqlCon;
                sqlComm.CommandType = CommandType.Text;
                // DISTINCT removes duplicate rows the joins might produce; all joins are inner, so
                // an item missing its incoming item, product, unit, group or warehouse row is left
                // out.
                sqlComm.CommandText = "SELECT DISTINCT  TOP (100) PERCENT dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId, dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId,  " +
        " dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehIn.HavalehNumber AS HavalehInNumber, dbo.InvoiceItemHavalehIn.HavalehDate AS HavalehInDate, dbo.InvoiceItemHavalehIn.HavalehTime AS HavalehInTime , " +
        "  dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.InvoiceItemHavalehOutItem.Few, dbo.UOM.UOMName,  " +
        " dbo.InvoiceItemHavalehOutItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName, dbo.InvoiceItemHavalehOutItem.Vazn, dbo.InvoiceItemHavalehOutItem.FewBox,  " +
        " dbo.InvoiceItemHavalehOutItem.Description, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
        "  dbo.InvoiceItemHavalehOutItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemHavalehInItem.Few AS FewDarInvoiceItemHavalehInItem,  " +
        " InvoiceItemHavalehInItemUOM.UOMName AS UOMNameDarInvoiceItemHavalehInItem " +
        "FROM         dbo.InvoiceItemHavalehOut INNER JOIN " +
        " dbo.InvoiceItemHavalehOutItem ON dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId = dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId INNER JOIN " +
        " dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId INNER JOIN " +
        " dbo.InvoiceItemHavalehIn ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN " +
        " dbo.Product_Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemHavalehOutItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
        " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
        " dbo.UOM ON dbo.InvoiceItemHavalehOutItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
        " dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehOutItem.BaseUOMId = BaseUOM.UOMId INNER JOIN " +
        " dbo.Customer ON dbo.InvoiceItemHavalehOut.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
        " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
        " dbo.Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
        " dbo.UOM AS InvoiceItemHavalehInItemUOM ON dbo.InvoiceItemHavalehInItem.UOMId = InvoiceItemHavalehInItemUOM.UOMId " +
        " WHERE (dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId IN " + listCodePayeMoein + ") ";
                // The second query uses a new command, so its parameters are added again from the
                // same list.
                sqlComm.Parameters.Clear();
                for (int i = 0; i < myInvoiceItemHavalehOutList.Count; i++)
                    sqlComm.Parameters.AddWithValue("@InvoiceItemHavalehOutId" + i, myInvoiceItemHavalehOutList[i]);

                try
                {
                    sqlCon.Open();
                    using (var da = new SqlDataAdapter(sqlComm))
                    {
                        da.SelectCommand = sqlComm;
                        da.SelectCommand.CommandTimeout = 0;
                        // Item rows go into a separate table of the same DataSet as the header
                        // rows.
                        da.Fill(myState, "اطلاعات اقلام حواله");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return null;
                }
            }


            return myState;

        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the flag for this computer on every change, then shows the printer panel only
            // for direct printing and switches the button caption between print and preview.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), reportKey + "DirectPrint", checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // The printer choice is saved under the report-specific name, which the constructor
            // reads before the computer-wide default.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "Default" + reportKey + "PrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Saved under a setting name shared by every computer, unlike the other settings here,
            // which are keyed by host name.
            m_InvoicePrintSettingDA.UpdateId(reportKey + "FewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            // PopulateColumns recreates a column for every DataTable column on each popup, so the
            // hiding below must be repeated each time.
            var myLookUp = sender as LookUpEdit;
            if (myLookUp != null)
            {
                myLookUp.Properties.PopulateColumns();

                myLookUp.Properties.Columns["ReportKey"].Visible = false;
                myLookUp.Properties.Columns["StiReportFileStream"].Visible = false;
                myLookUp.Properties.Columns["CreateDate"].Visible = false;
                myLookUp.Properties.Columns["CreateTime"].Visible = false;
                myLookUp.Properties.Columns["Description"].Visible = false;
                myLookUp.Properties.Columns["UserName"].Visible = false;

                myLookUp.Properties.Columns["ReportName"].Caption = "نام گزارش";

            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Whatever design is selected becomes the one PrintMyInvoiceItemHavalehOut uses,
            // including across restarts on this computer.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        #endregion
    }
}
