/*
 * Shows or prints driver invoices through a Stimulsoft report, filling a DriverInvoice_DataSet
 * from SQL for the driver invoice ids passed to the constructor. The constructor restores the
 * form's settings: direct-print mode, printer and active design are stored per machine under the
 * trimmed, lower-cased host name, while the copy count is stored by name alone. Each change
 * handler writes its control's value straight back. On confirm, the data is loaded first. Then
 * either the user-saved design chosen in the lookup or the designer-built stiReport_DriverInvoice
 * is compiled, given the data, rendered, and either previewed or printed.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class DriverInvoice_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Ids of the driver invoices to report on; GetGridDtos turns them into the IN list of both
        /// queries.
        /// </summary>
        List<int> myDriverInvoiceIdList;
        SoftwareSettingDA m_SoftwareSettingDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        CityDA m_CityDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        InvoiceDA m_InvoiceDA;
        StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Setting names for the stored choices; each is given its value in the constructor.
        /// </summary>
        string myDirectPrintKey = "";
        string mydefaultPrinterName = "";
        string myFewPrintKey = "";
        string reportKey = "";

        public DriverInvoice_PreviewReport(List<int> driverInvoiceIdList)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CityDA = new CityDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();

            this.Text = "لیست فاکتورهای راننده";
            myDriverInvoiceIdList = driverInvoiceIdList;
            reportKey = "DriverInvoice";
            myDirectPrintKey = "DriverInvoiceDirectPrint";
            // The saved direct-print flag is read for this machine, so two PCs can keep different
            // modes.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);

            // The printer panel and button text reflect the saved mode; toggling the check box
            // later saves the mode and changes both of them.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            // The confirm button's caption shows whether F3 will print or preview.
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            // The per-form printer name comes first; if it is empty, the general default printer
            // for this machine is used instead.
            mydefaultPrinterName = "DefaultDriverInvoicePrinterName";
            string mydefaultprinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (mydefaultprinter == "")
            {
                mydefaultprinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = mydefaultprinter;

            myFewPrintKey = "DriverInvoiceFewPrint";
            // The copy count is looked up by name only, not by host, so it is shared across
            // machines.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored count of 0 is shown as 1, so a direct print always asks for at least one
            // copy.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Rebuilds the design list: the user-saved designs for reportKey, with the default-design
        /// entry added on top, then selects the design saved for this machine.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet dt = new DataSet();
            dt = m_StiUserReportDA.FindAllstiUserReport(reportKey);

            DataRow drowa0;
            // The extra row only gets ReportKey and ReportName; its other columns stay empty,
            // which marks it as the built-in design.
            drowa0 = dt.Tables["stiUserReportDT"].NewRow();

            drowa0["ReportKey"] = reportKey;
            drowa0["ReportName"] = SafeFarsiStr("طرح پیش فرض");

            // Inserting at index 0 puts the default design first, which is what the fallback below
            // selects.
            dt.Tables["stiUserReportDT"].Rows.InsertAt(drowa0, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = dt.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so EditValue holds the design's name, and
            // that name is what gets saved and later passed to GetByReportName.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The key here, "DriverInvoice_RepDefaultName", is the same key the confirm handler
            // reads and the lookup's change handler writes.
            string myactivereport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (myactivereport != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myactivereport);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dt.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        private void DriverInvoice_PreviewReport_Load(object sender, EventArgs e)
        {
            // TopMost is set only when the marker is found at a position after the first
            // character, since the test is greater than 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Data is loaded before either report path runs; a null result means GetGridDtos has
            // already shown its error, so nothing is rendered.
            DriverInvoice_DataSet dtGridDtos = GetGridDtos();
            if (dtGridDtos == null)
            {
                return;
            }
            string Reportname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DriverInvoice_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // A saved name that is empty or equals the default-design label falls through to the
            // built-in report; any other name is loaded from the stored designs.
            if (Reportname != "" && Reportname != (SafeFarsiStr("طرح پیش فرض")))
            {
                // The design may have been removed since the list was filled, so a missing record
                // is reported instead of being loaded.
                Welvevik.MODEL.DATA.StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("DriverInvoice", Reportname);
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // A new StiReport is built from the saved stream on each click, so no state
                // carries over between runs of a user design.
                StiReport stiReport1 = new StiReport();
                stiReport1.Load(myStiUserReportDATA.StiReportFileStream);
                stiReport1.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport1.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // The printer is set and the report compiled before RegData registers the DataSet
                // under the data-source name the designs expect, then Render builds the pages.
                stiReport1.Compile();
                stiReport1.RegData("جدول فاکتورهای راننده", dtGridDtos);
                stiReport1.Render();
                stiReport1.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Prints without a dialog, using the spin value as the copy count.
                    stiReport1.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport1.Show();
                }
            }
            else
            {
                // Unlike the user-design path, failures here are caught, shown, and the form is
                // closed.
                stiReport_DriverInvoice.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_DriverInvoice.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_DriverInvoice.Compile();
                    stiReport_DriverInvoice.RegData("جدول فاکتورهای راننده", dtGridDtos);

                    stiReport_DriverInvoice.Render();
                    stiReport_DriverInvoice.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_DriverInvoice.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_DriverInvoice.Show();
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
        /// Fetches the invoice headers and their item rows into two tables of one
        /// DriverInvoice_DataSet, returning null after showing a message if either query fails.
        /// </summary>
        private DriverInvoice_DataSet GetGridDtos()
        {
            string idsString = "(";
            // For ids 5 and 9 the loop yields "(5, 9, " and the trim below turns it into "(5, 9)".
            for (int i = 0; i < (myDriverInvoiceIdList.Count); i++)
            {
                idsString = idsString + myDriverInvoiceIdList[i] + ", ";
            }
            idsString = idsString.Substring(0, idsString.Length - 2);
            idsString = idsString + ")";

            DriverInvoice_DataSet dtGridDtos;
            dtGridDtos = new DriverInvoice_DataSet();

            using (SqlConnection connection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlc = new SqlCommand())
                {
                    sqlc.Connection = connection;
                    sqlc.CommandType = CommandType.Text;

                    sqlc.CommandText = "SELECT     dbo.DriverInvoice.DriverInvoiceId,  dbo.Customer.FullName AS Driver, dbo.DriverInvoice.SabtDate, dbo.DriverInvoice.SabtTime,   dbo.DriverInvoice.Pelak, dbo.DriverInvoice.Description, dbo.Users.UserName " +
                                "  FROM         dbo.DriverInvoice INNER JOIN " +
                                " dbo.Customer ON dbo.DriverInvoice.DriverId = dbo.Customer.CustomerId INNER JOIN  dbo.Users ON dbo.DriverInvoice.UserId = dbo.Users.UserId " +
                                " WHERE (dbo.DriverInvoice.DriverInvoiceId IN" + idsString + ") ";
                    sqlc.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter DataAdapter1 = new SqlDataAdapter(sqlc))
                        {
                            DataAdapter1.SelectCommand = sqlc;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            DataAdapter1.SelectCommand.CommandTimeout = 0;
                            // The header rows go into the first named table; the item query below
                            // fills a second table in the same DataSet.
                            DataAdapter1.Fill(dtGridDtos, "اطلاعات فاکتورها");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed header query is reported and the run stops.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }

                // The connection is already open from the first query.
                using (SqlCommand sqlc = new SqlCommand())
                {
                    // This command reuses the connection opened for the header query; it only gets
                    // here if that query succeeded.
                    sqlc.Connection = connection;
                    sqlc.CommandType = CommandType.Text;
                    sqlc.CommandText = "SELECT     dbo.DriverInvoiceItem.DriverInvoiceItemId,  dbo.DriverInvoiceItem.DriverInvoiceId, dbo.DriverInvoiceItem.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Customer.FullName AS CustomerName, dbo.Invoice.TotalPrice,dbo.Invoice.TotalVazn, dbo.Customer.Address, dbo.Customer.OfficeTel,  dbo.Customer.OfficeMobile, dbo.Invoice.Description " +
       "  FROM         dbo.DriverInvoiceItem INNER JOIN " +
       " dbo.Invoice ON dbo.DriverInvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
       " WHERE (dbo.DriverInvoiceItem.DriverInvoiceId IN" + idsString + ") ";
                    sqlc.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter DataAdapter1 = new SqlDataAdapter(sqlc))
                        {
                            DataAdapter1.SelectCommand = sqlc;
                            DataAdapter1.SelectCommand.CommandTimeout = 0;
                            DataAdapter1.Fill(dtGridDtos, "اطلاعات ردیفهای فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        return null;
                    }
                }
            }
            return dtGridDtos;
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // The design manager is modal; the list is reloaded after it closes so added or
            // deleted designs show up.
            using (DriverInvoice_stiUserReportForm myForm = new DriverInvoice_stiUserReportForm("DriverInvoice"))
                myForm.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The new mode is saved as soon as it changes, then the printer panel and caption are
            // updated to match it.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // The chosen printer is saved under the per-form key, which the constructor checks
                // before the general default.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {
                // Columns are rebuilt on each popup from the bound table, and every column but
                // ReportName is hidden; this relies on stiUserReportDT having each of the named
                // columns.
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ReportKey"].Visible = false;
                edit.Properties.Columns["StiReportFileStream"].Visible = false;
                edit.Properties.Columns["CreateDate"].Visible = false;
                edit.Properties.Columns["CreateTime"].Visible = false;
                edit.Properties.Columns["Description"].Visible = false;
                edit.Properties.Columns["UserName"].Visible = false;
                edit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the selected design name for this machine, which is what the confirm handler
            // and RefreshlookUpEdit_ActiveReport read back.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Each change of the spin value is saved at once as the shared copy count.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
    }
}
