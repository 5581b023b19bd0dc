/*
 * Collects a date range, one of three sales types and an optional user, then builds a 24-row
 * hourly sales dataset and either previews or prints it as a Stimulsoft report. The constructor
 * restores settings kept per machine under the lowercased host name (direct-print flag, printer
 * name) and a print count. The confirm click builds the caption in myCaption and calls DoWork.
 * DoWork runs GetGridDtos on a worker thread, which reads the controls through Invoke, then fills
 * either a stored user layout or the embedded report. A static page-painting handler is added on
 * each confirm and removed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class ChartOfHourly_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data access objects, each created once in the constructor and kept for the life of the
        /// form.
        /// </summary>
        SpeedInvoiceDA m_SpeedInvoiceDA;
        OldSpeedInvoiceDA m_OldSpeedInvoiceDA;
        CommonDA m_CommonDA;

        UserDA m_UserDA;

        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        CityDA m_CityDA;
        InvoiceDA m_InvoiceDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        StiUserReportDA m_StiUserReportDA;

        string myWhereStr;
        /// <summary>
        /// Rebuilt from empty on every confirm click and passed to the report as the "myCondition"
        /// variable, so it must be set before DoWork runs.
        /// </summary>
        string myCaption;
        string myDirectPrintKey = "";
        string mydefaultPrinterName = "";
        private string myFewPrintKey = "";

        public ChartOfHourly_PreviewReport()
        {
            InitializeComponent();

            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_OldSpeedInvoiceDA = new OldSpeedInvoiceDA();
            m_CommonDA = new CommonDA();

            m_UserDA = new UserDA();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();

            this.Text = "نمودار ساعتی فروش";

            radioGroup_InvoiceType.SelectedIndex = 0;

            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;

            lookUpEdit_User.Enabled = false;

            #region enable btn selectprinter

            // The key is assigned before Checked is set because setting Checked can raise
            // checkEdit_DirectPrint_CheckedChanged, which writes the value back under this key.
            myDirectPrintKey = "ChartOfHourlyDirectPrint";
            // Settings are looked up by the trimmed, lowercased host name, so each machine keeps
            // its own values.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer panel is shown only in direct-print mode, and the confirm button caption
            // switches between the print and preview labels to match.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            #endregion

            #region default printer
            mydefaultPrinterName = "DefaultChartOfHourlyPrinterName";
            string PrinterName = "";
            // If no printer was saved for this form, the machine's general "DefaultPrinterName"
            // entry is used; if that is empty too, the box stays empty.
            PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (PrinterName == "")
                PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = PrinterName;
            #endregion

            #region تعداد پرینت
            // Set before EditValue for the same reason as the direct-print key: assigning
            // EditValue raises spinEdit_FewPrint_EditValueChanged, which saves under this key.
            myFewPrintKey = "ChartOfHourlyFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored count of 0 is replaced by 1, so direct printing gets one copy; that
            // assignment also saves 1 through the change handler.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;
            #endregion
        }
        /// <summary>
        /// Columns are regenerated from the data source on every popup, then the id column is
        /// hidden and the name column captioned; the bound table must contain UserId and UserName.
        /// </summary>
        private void lookUpEdit_User_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit look = sender as LookUpEdit;
            if (look != null)
            {
                look.Properties.PopulateColumns();
                look.Properties.Columns["UserId"].Visible = false;
                look.Properties.Columns["UserName"].Caption = "نام کاربر";
            }
        }
        /// <summary>
        /// Checking loads only active users from the "Users" table and preselects the logged-in
        /// user; unchecking clears both source and value so no stale id reaches the queries.
        /// </summary>
        private void checkEdit_User_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_User.Enabled = checkEdit_User.Checked;
            if (checkEdit_User.Checked)
            {
                DataSet ds = new DataSet();
                ds = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
                lookUpEdit_User.Properties.DataSource = ds.Tables["Users"];
                lookUpEdit_User.Properties.DisplayMember = "UserName";
                lookUpEdit_User.Properties.ValueMember = "UserId";
                lookUpEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserId;

                ds = null;
            }
            else
            {
                lookUpEdit_User.Properties.DataSource = null;
                lookUpEdit_User.EditValue = null;
            }
        }
        /// <summary>
        /// Opens the result form with the same inputs the report uses; UserId 0 with an empty name
        /// stands for all users, the same rule GetGridDtos applies. Dates are passed as their
        /// displayed text.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            int UserId = 0;
            string UserName = "";

            if (checkEdit_User.Checked && lookUpEdit_User.EditValue != null)
            {
                UserId = Convert.ToInt32(lookUpEdit_User.EditValue);
                UserName = lookUpEdit_User.Text;
            }

            using (ChartOfHourly_previewReportResultForm previewReportResultForm =
                new ChartOfHourly_previewReportResultForm(radioGroup_InvoiceType.SelectedIndex, dateEdit_Mabayn1.Text, dateEdit_Mabayn2.Text, UserId, UserName))
                previewReportResultForm.ShowDialog();
        }
        /// <summary>
        /// Draws a fixed text vertically, right to left, on each page Stimulsoft paints while this
        /// handler is registered. The font scales with the page zoom, e.g. zoom 1.5 gives 12
        /// points; font and format are disposed after each paint.
        /// </summary>
        void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Font font1 = new Font("Tahoma", (float)(8 * sender.Zoom));

            StringFormat fmt = new StringFormat();
            fmt.LineAlignment = StringAlignment.Far;
            fmt.Alignment = StringAlignment.Near;
            fmt.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font1, Brushes.Black, e.ClientRectangle, fmt);
            font1.Dispose();
            fmt.Dispose();
        }

        /// <summary>
        /// PagePainting is a static event that holds a reference to this form; removing the handler
        /// here stops it drawing on later pages and releases the form.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            base.OnFormClosed(e);
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Remove first, then add, so repeated clicks leave exactly one subscription; removing
            // a handler that is not subscribed has no effect.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);

            myCaption = "";

            string UserName = "";
            // The user's name goes into the caption only when a user is checked and selected,
            // the same condition GetGridDtos uses to filter the data.
            if (checkEdit_User.Checked && lookUpEdit_User.EditValue != null)
                UserName = lookUpEdit_User.Text;

            // The caption is the sales-type label, then the date range, then the user name or the
            // all-users label. Example: index 1, no user checked, gives the index-1 label, the
            // from/to dates, then the all-users label.
            switch (radioGroup_InvoiceType.SelectedIndex)
            {
                case 0:
                    myCaption += " فروش رسمی ";
                    break;
                case 1:
                    myCaption += " فروش فوری تایید نشده ";
                    break;
                case 2:
                    myCaption += " فروش فوری تایید شده ";
                    break;
            }

            myCaption += " از تاریخ " + dateEdit_Mabayn1.Text + " تا تاریخ : " + dateEdit_Mabayn2.Text;

            if (UserName != "")
                myCaption += " کاربر = " + UserName;
            else
            {
                myCaption += " همه کاربران ";
            }

            // DoWork is async void, so this handler returns before the report is built; the form
            // stays disabled until DoWork finishes.
            DoWork();
        }
        /// <summary>
        /// Disables the form so the user cannot start a second build while the worker thread
        /// queries. It re-enables on the early return and at the end, which also runs after the
        /// catch blocks close the form.
        /// </summary>
        async private void DoWork()
        {
            this.Enabled = false;
            // GetGridDtos runs on the thread pool; after the await, execution resumes on the UI
            // thread because await captures the WinForms synchronization context.
            stiDataSet.ChartForoosh_DataSet grdDethInvoice = await Task<ChartForoosh_DataSet>.Run(() => GetGridDtos());

            #region Create Report
            // Name of a user-saved layout for this machine; an empty name or the default-layout
            // label selects the embedded report instead.
            string UserReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ChartOfHourly_RepDefaultName");

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (UserReportName != "" && UserReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Stored layouts are looked up by the group name "ChartOfHourly" and the saved
                // name; null means the entry no longer exists, so a message is shown and the build
                // stops.
                StiUserReportDATA stidata = m_StiUserReportDA.GetByReportName("ChartOfHourly", UserReportName);
                if (stidata == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                try
                {
                // A fresh report is loaded from the stored stream on each click. The printer is
                // set before Compile, and the variable and data are registered after Compile and
                // before Render.
                StiReport r = new StiReport();
                r.Load(stidata.StiReportFileStream);
                r.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                    r.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                r.Compile();
                r["myCondition"] = myCaption;
                // The registration name matches the DataSetName and report data source name set in
                // the designer, so the layout finds its data.
                r.RegData("اطلاعات فاکتور", grdDethInvoice);
                r.Render();
                r.Dictionary.Synchronize();
                // Direct print uses Print with the dialog suppressed and the copy count from the
                // spin edit; otherwise the rendered report opens in the preview window.
                if (checkEdit_DirectPrint.Checked)
                    r.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    r.Show();
                }
                catch (Exception ex)
                {
                    // Any failure in loading, compiling, rendering or printing is shown as a
                    // message and the form is closed.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
            else
            {
                // The embedded report, loaded from the form resources in InitializeComponent, is
                // reused across clicks and follows the same compile, register, render order as the
                // stored layout.
                stiReport_ChartOfHourly.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_ChartOfHourly.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    stiReport_ChartOfHourly.Compile();
                    stiReport_ChartOfHourly["myCondition"] = myCaption;
                    stiReport_ChartOfHourly.RegData("اطلاعات فاکتور", grdDethInvoice);
                    stiReport_ChartOfHourly.Render();
                    stiReport_ChartOfHourly.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_ChartOfHourly.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_ChartOfHourly.Show();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
            #endregion

            this.Enabled = true;
        }
        /// <summary>
        /// Runs on a worker thread, so control values are copied out through Invoke first. It then
        /// adds one row per hour slot i to i+1 for i from 0 to 23, with two data access calls per
        /// row, 48 in all. FaslName for i = 13 is "13-14".
        /// </summary>
        private ChartForoosh_DataSet GetGridDtos()
        {
            ChartForoosh_DataSet grdDethInvoice = new ChartForoosh_DataSet();

            int UserId = 0;
            int invoiceType = 0;
            string mabayn1Text = "", mabayn2Text = "";
            // Control values are read on the UI thread.
            this.Invoke((MethodInvoker)(() =>
            {
                if (checkEdit_User.Checked && lookUpEdit_User.EditValue != null)
                {
                    UserId = Convert.ToInt32(lookUpEdit_User.EditValue);
                }
                invoiceType = radioGroup_InvoiceType.SelectedIndex;
                mabayn1Text = dateEdit_Mabayn1.Text;
                mabayn2Text = dateEdit_Mabayn2.Text;
            }));
            // Index 0 queries InvoiceDA, 1 the unconfirmed SpeedInvoiceDA methods, 2
            // OldSpeedInvoiceDA; UserId 0 picks the all-user variants. Any other index adds no
            // rows and returns an empty dataset.
            switch (invoiceType)
            {
                //فاکتور
                case 0:
                    if (UserId == 0)
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            DataRow row = grdDethInvoice.Tables["اطلاعات فاکتور"].NewRow();

                            // Both dates are converted again on every iteration from the same
                            // text, so each row uses the same range.
                            DateTime mabayn1 = m_CommonDA.ShamsiToMiladi(mabayn1Text);
                            DateTime mabayn2 = m_CommonDA.ShamsiToMiladi(mabayn2Text);
                            row["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForChart(mabayn1, mabayn2, i, i + 1);
                            row["CountOfInvoice"] = m_InvoiceDA.SumCountOfAllUserForChart(mabayn1, mabayn2, i, i + 1);
                            row["FaslName"] = i + "-" + (i + 1);

                            grdDethInvoice.Tables["اطلاعات فاکتور"].Rows.Add(row);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            DataRow row = grdDethInvoice.Tables["اطلاعات فاکتور"].NewRow();

                            DateTime mabayn1 = m_CommonDA.ShamsiToMiladi(mabayn1Text);
                            DateTime mabayn2 = m_CommonDA.ShamsiToMiladi(mabayn2Text);
                            row["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForChart(mabayn1, mabayn2, i, i + 1, UserId);
                            row["CountOfInvoice"] = m_InvoiceDA.SumCountOfUserForChart(mabayn1, mabayn2, i, i + 1, UserId);
                            row["FaslName"] = i + "-" + (i + 1);

                            grdDethInvoice.Tables["اطلاعات فاکتور"].Rows.Add(row);
                        }
                    }
                    break;

                //فوری تایید نشده
                case 1:
                    // Type starts as 'S' and becomes 'D' for the listed TAG_CODE values. Case 2
                    // reuses this variable without declaring it because all switch sections share
                    // one scope.
                    char Type = 'S';
                    if (HomePageForm.TAG_CODE == "20" || HomePageForm.TAG_CODE == "21" || HomePageForm.TAG_CODE == "22" || HomePageForm.TAG_CODE == "23" ||
                           HomePageForm.TAG_CODE == "29")
                    {
                        Type = 'D';
                    }

                    if (UserId == 0)
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            DataRow row = grdDethInvoice.Tables["اطلاعات فاکتور"].NewRow();

                            DateTime mabayn1 = m_CommonDA.ShamsiToMiladi(mabayn1Text);
                            DateTime mabayn2 = m_CommonDA.ShamsiToMiladi(mabayn2Text);
                            row["SumFaslForoosh"] = m_SpeedInvoiceDA.SumTotalPriceOfAllUserForChartNoTaeed(Type, mabayn1, mabayn2, i, i + 1);
                            row["CountOfInvoice"] = m_SpeedInvoiceDA.SumCountOfAllUserForChartNoTaeed(Type, mabayn1, mabayn2, i, i + 1);
                            row["FaslName"] = i + "-" + (i + 1);

                            grdDethInvoice.Tables["اطلاعات فاکتور"].Rows.Add(row);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            DataRow row = grdDethInvoice.Tables["اطلاعات فاکتور"].NewRow();

                            DateTime mabayn1 = m_CommonDA.ShamsiToMiladi(mabayn1Text);
                            DateTime mabayn2 = m_CommonDA.ShamsiToMiladi(mabayn2Text);
                            row["SumFaslForoosh"] = m_SpeedInvoiceDA.SumTotalPriceOfUserForChartNoTaeed(Type, mabayn1, mabayn2, i, i + 1, UserId);
                            row["CountOfInvoice"] = m_SpeedInvoiceDA.SumCountOfUserForChartNoTaeed(Type, mabayn1, mabayn2, i, i + 1, UserId);
                            row["FaslName"] = i + "-" + (i + 1);

                            grdDethInvoice.Tables["اطلاعات فاکتور"].Rows.Add(row);
                        }
                    }
                    break;

                //فوری تایید شده
                case 2:
                    Type = 'S';
                    if (HomePageForm.TAG_CODE == "20" || HomePageForm.TAG_CODE == "21" || HomePageForm.TAG_CODE == "22" || HomePageForm.TAG_CODE == "23" ||
                           HomePageForm.TAG_CODE == "29")
                    {
                        Type = 'D';
                    }

                    if (UserId == 0)
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            DataRow row = grdDethInvoice.Tables["اطلاعات فاکتور"].NewRow();

                            DateTime mabayn1 = m_CommonDA.ShamsiToMiladi(mabayn1Text);
                            DateTime mabayn2 = m_CommonDA.ShamsiToMiladi(mabayn2Text);
                            row["SumFaslForoosh"] = m_OldSpeedInvoiceDA.SumTotalPriceOfAllUserForChart(Type, mabayn1, mabayn2, i, i + 1);
                            row["CountOfInvoice"] = m_OldSpeedInvoiceDA.SumCountOfAllUserForChart(Type, mabayn1, mabayn2, i, i + 1);
                            row["FaslName"] = i + "-" + (i + 1);

                            grdDethInvoice.Tables["اطلاعات فاکتور"].Rows.Add(row);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 24; i++)
                        {
                            DataRow row = grdDethInvoice.Tables["اطلاعات فاکتور"].NewRow();

                            DateTime mabayn1 = m_CommonDA.ShamsiToMiladi(mabayn1Text);
                            DateTime mabayn2 = m_CommonDA.ShamsiToMiladi(mabayn2Text);
                            row["SumFaslForoosh"] = m_OldSpeedInvoiceDA.SumTotalPriceOfUserForChart(Type, mabayn1, mabayn2, i, i + 1, UserId);
                            row["CountOfInvoice"] = m_OldSpeedInvoiceDA.SumCountOfUserForChart(Type, mabayn1, mabayn2, i, i + 1, UserId);
                            row["FaslName"] = i + "-" + (i + 1);

                            grdDethInvoice.Tables["اطلاعات فاکتور"].Rows.Add(row);
                        }
                    }
                    break;
            }

            return grdDethInvoice;
        }
        /// <summary>
        /// Opens the layout manager for the "ChartOfHourly" group, the same group DoWork passes to
        /// GetByReportName.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (ChartOfHourly_stiUserReportForm f = new ChartOfHourly_stiUserReportForm("ChartOfHourly"))
                f.ShowDialog();
        }
        /// <summary>
        /// Saves the flag for this machine on every toggle, including the toggle caused by the
        /// constructor, and updates the panel and button caption to match.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }
        /// <summary>
        /// The chosen printer is shown and saved under the form-specific key, which the constructor
        /// reads before the general default; cancelling the dialog changes nothing.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }
        /// <summary>
        /// Each change is saved at once under myFewPrintKey; the constructor reads it back through
        /// GetIdByName.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// IndexOf must be greater than 0, so a match at the very start of _Kit does not set
        /// TopMost.
        /// </summary>
        private void ChartOfHourly_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }
    }
}
