/*
 * Lets the user pick a customer from the list returned by FindCustomerAmani and then either open a
 * list form or build a Stimulsoft report from FindAmaniInKardex data. Per-machine choices are read
 * and written through MyPcDefaultDA, keyed by the trimmed, lower-cased host name: the direct-print
 * flag, the printer name and the saved design name. The copy count goes through
 * InvoicePrintSettingDA instead. The confirm button runs DoWork, which loads the data on a worker
 * thread through GetAmaniInKardexDtos, drops three columns, and renders either a saved user design
 * or the built-in stiReport_AmaniInKardex. The result is printed directly or previewed, depending
 * on checkEdit_DirectPrint. The static StiPage.PagePainting handler is attached on each run and
 * detached when the form closes.
 */
namespace Welvevik.WinUI.Forms.PreviewReport
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraSplashScreen;
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DATA;
    using Welvevik.WinUI.Forms.StiUserReport;
    using Welvevik.WinUI.Forms.PreviewReportResult;
    using Welvevik.WinUI.Forms.stiDataSet;
    using Newtonsoft.Json;
    using RestSharp;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Design;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Management;
    using System.Management.Instrumentation;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading.Tasks;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    /// <summary>
    /// The panels, tab control, print options and printDialog1 used here are not declared in this
    /// non-partial class, so they come from MyBase_PreviewReport.
    /// </summary>
    public class AmaniInKardex_PreviewReport : MyBase_PreviewReport
    {
        private PreInvoiceDA m_PreInvoiceDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoiceDA m_InvoiceDA;
        private CommonDA m_CommonDA;
        private CityDA m_CityDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Set to 'B' in the constructor; it only filters the customer list and is not passed to
        /// FindAmaniInKardex.
        /// </summary>
        private char myPreInvoiceType;
        /// <summary>
        /// Holds a setting name, not a flag; it must be assigned before checkEdit_DirectPrint is
        /// first set, because its CheckedChanged handler writes under this key.
        /// </summary>
        private string myDirectPrintKey = "";
        /// <summary>
        /// Despite the name, this holds the setting key for this report's printer. The constructor
        /// and simpleButton_SelectPrinter_Click use it to read and write the actual printer name.
        /// </summary>
        string mydefaultPrinterName = "";
        /// <summary>
        /// Setting key for the copy count. It must be assigned before spinEdit_FewPrint is set,
        /// because EditValueChanged writes the value back under this key.
        /// </summary>
        private string myFewPrintKey = "";

        /// <summary>
        /// A positive customerId preselects that customer; zero or negative falls back to the first
        /// row of the list.
        /// </summary>
        public AmaniInKardex_PreviewReport(int customerId)
        {
            this.InitializeComponent();
            this.m_PreInvoiceDA = new PreInvoiceDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_InvoiceDA = new InvoiceDA();
            this.m_CommonDA = new CommonDA();
            this.m_CityDA = new CityDA();
            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            this.m_StiUserReportDA = new StiUserReportDA();
            this.Text = "کاردکس امانیهای دریافتی";
            myPreInvoiceType = 'B';

            DataSet CustomerDS = new DataSet();
            CustomerDS = m_PreInvoiceDA.FindCustomerAmani(myPreInvoiceType);
            lookUpEdit_Customer.Properties.DataSource = CustomerDS.Tables["PreInvoice"];
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            // With an empty list the editor gets no value, and both action buttons test EditValue
            // against null before doing anything.
            if (CustomerDS.Tables["PreInvoice"].Rows.Count > 0)
            {
                if (customerId > 0)
                {
                    lookUpEdit_Customer.EditValue = customerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = CustomerDS.Tables["PreInvoice"].Rows[0]["CustomerId"];
                }
            }
            CustomerDS = null;

            // Unlike the print options, this check box is not persisted and starts checked on
            // every opening.
            checkEdit_ShowTasviyehNashodeh.Checked = true;

            myDirectPrintKey = "AmaniInKardexDirectPrint";
            // Setting Checked here can raise CheckedChanged, which stores the same value back and
            // also updates the panel and caption; the lines below set them explicitly either way.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            mydefaultPrinterName = "DefaultAmaniInKardexPrinterName";
            // An empty report-specific printer falls back to the general DefaultPrinterName of
            // this host. For example, with only DefaultPrinterName stored, the text box shows that
            // printer.
            string selectedprinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (selectedprinterName == "")
            {
                selectedprinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = selectedprinterName;
            myFewPrintKey = "AmaniInKardexFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored count of 0 is treated as unset and replaced by 1; that change goes through
            // EditValueChanged, so 1 is saved under myFewPrintKey.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
        }

        private void AmaniInKardex_PreviewReport_Load(object sender, EventArgs e)
        {
            // The match must start after the first character: a _Kit value beginning with
            // "TopMost" gives index 0 and leaves TopMost off.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit ilookUpEdit = sender as LookUpEdit;
            if (ilookUpEdit != null)
            {
                // Columns are rebuilt from the data source on every popup, so the hide and caption
                // settings are reapplied each time; the Count check skips this when no columns
                // were generated.
                ilookUpEdit.Properties.PopulateColumns();
                if (ilookUpEdit.Properties.Columns.Count > 0)
                {
                    ilookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    ilookUpEdit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
                }
            }
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                // Passes the id, the displayed name and the check box state; the form is shown
                // modally and disposed on return.
                using (AmaniInKardex_PreviewReportResultForm newfrm = new AmaniInKardex_PreviewReportResultForm(Convert.ToInt32(lookUpEdit_Customer.EditValue), lookUpEdit_Customer.Text, checkEdit_ShowTasviyehNashodeh.Checked))
                    newfrm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "هیچ طرف حسابی ندارید");
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                DoWork();
            }
            else
            {
                XtraMessageBox.Show(this, "هیچ طرف حسابی ندارید");
            }
        }

        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // Font size follows the page zoom, so at Zoom 1.5 the text is drawn at 12 points; the
            // font and format are disposed after each page.
            System.Drawing.Font font = new System.Drawing.Font("Tahoma", (float)(8 * sender.Zoom));
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            format.LineAlignment = System.Drawing.StringAlignment.Far;
            format.Alignment = System.Drawing.StringAlignment.Near;
            // Vertical right-to-left text with far line alignment places the string along the page
            // edge instead of across it.
            format.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft | System.Drawing.StringFormatFlags.DirectionVertical | System.Drawing.StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font, System.Drawing.Brushes.Black, e.ClientRectangle, format);

            font.Dispose();
            format.Dispose();

        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Because the event is static, removing the handler here stops it from holding this
            // closed form and drawing on later reports.
            StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            base.OnFormClosed(e);
        }

        private async void DoWork()
        {
            // The form is disabled before the load so a second click cannot start another run
            // while the data loads.
            this.Enabled = false;
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, false);
            // Data is loaded on a worker thread so the wait form can keep painting;
            // GetAmaniInKardexDtos reads the editor values on the UI thread.
            AmaniInKardex_DataSet stiInvoiceDataSet = await Task.Run(() => GetAmaniInKardexDtos());
            SplashScreenManager.CloseForm(false);
            AmaniInKardex_DataSet ds = stiInvoiceDataSet;
            // DataColumnCollection.Remove(string) throws ArgumentException for a missing column,
            // so the dataset from FindAmaniInKardex must carry all three columns.
            ds.Tables["اطلاعات کاردکس امانی دریافتی"].Columns.Remove("PreInvoiceItemId");
            ds.Tables["اطلاعات کاردکس امانی دریافتی"].Columns.Remove("PreInvoiceType");
            ds.Tables["اطلاعات کاردکس امانی دریافتی"].Columns.Remove("Radif");
            // StiPage.PagePainting is a static event, so the handler is removed before it is added
            // and the footer text is drawn once on each page however often the report runs.
            StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            // An empty name or the default-design label, passed through SafeFarsiStr, selects the
            // built-in report in the else branch.
            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "AmaniInKardex_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;

            if (RepDefaultName != "" && RepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA StiUserReportDATA = m_StiUserReportDA.GetByReportName("AmaniInKardex", RepDefaultName);
                // A null result means no saved design exists under this name for "AmaniInKardex";
                // the form is re-enabled before returning, since the normal re-enable at the end
                // is skipped.
                if (StiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                try
                {
                // A new StiReport is loaded from the stored stream on each run, so nothing carries
                // over between runs of a saved design.
                StiReport stiReport = new StiReport();
                stiReport.Load(StiUserReportDATA.StiReportFileStream);
                stiReport.ReportName = this.Text;

                if (checkEdit_DirectPrint.Checked == true)
                {
                    // The printer is set only for direct printing; a preview keeps the printer
                    // stored in the design.
                    stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                stiReport.Compile();
                // The registration name matches stiReportDataSource1's name, which the design
                // binds to.
                stiReport.RegData("جدول کاردکس امانی دریافتی", ds);
                stiReport.Render();
                stiReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked == true)
                {
                    // The copy count comes from the spin editor, converted to Int16.
                    stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport.Show();
                }
                }
                catch (Exception ex)
                {
                    // Any load, compile or render error is shown and the whole form closes.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            else
            {
                // The built-in report object is reused across runs, so its title is reset from the
                // form caption each time.
                stiReport_AmaniInKardex.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_AmaniInKardex.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_AmaniInKardex.Compile();
                    stiReport_AmaniInKardex.RegData("جدول کاردکس امانی دریافتی", ds);
                    stiReport_AmaniInKardex.Render();
                    stiReport_AmaniInKardex.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        // Same print call as the saved-design branch, using the copy count from
                        // the spin editor.
                        stiReport_AmaniInKardex.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_AmaniInKardex.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            this.Enabled = true;
        }

        /// <summary>
        /// Runs on a thread-pool thread; Invoke blocks until the UI thread has copied both editor
        /// values, and only the database call stays off the UI thread.
        /// </summary>
        private AmaniInKardex_DataSet GetAmaniInKardexDtos()
        {
            int customerId = 0;
            bool showTasviyehNashodeh = false;
            // Control values are read on the UI thread.
            this.Invoke((System.Windows.Forms.MethodInvoker)(() =>
            {
                customerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                showTasviyehNashodeh = checkEdit_ShowTasviyehNashodeh.Checked;
            }));
            // The check box state is passed on as the second filter argument.
            return m_InvoiceDA.FindAmaniInKardex(customerId, showTasviyehNashodeh);
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Uses the same "AmaniInKardex" report name that DoWork passes to GetByReportName, so
            // designs managed in that form are the ones DoWork can load.
            using (AmaniInKardex_stiUserReportForm newfrm = new AmaniInKardex_stiUserReportForm("AmaniInKardex"))
                newfrm.ShowDialog();
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle is saved at once for this host; the panel and button caption change to
            // match.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // Shows the classic dialog with network printers listed.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // The choice is saved under the report-specific key only, so the host's general
                // DefaultPrinterName is left unchanged.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit saves the count at once; unlike the other settings, no host name is
            // passed with it.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
        /// <summary>
        /// Disposed in Dispose when set; the InitializeComponent shown here does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region آزاد کردن منابع استفاده شده
        /// <summary>
        /// clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not on the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AmaniInKardex_PreviewReport));
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_ShowTasviyehNashodeh = new DevExpress.XtraEditors.CheckEdit();
            this.stiReport_AmaniInKardex = new Stimulsoft.Report.StiReport();
            this.amaniInKardex_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.AmaniInKardex_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول کاردکس امانی دریافتی", this.amaniInKardex_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowTasviyehNashodeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amaniInKardex_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 252);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(619, 336);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.checkEdit_ShowTasviyehNashodeh);
            this.xtraTabPage1.Controls.Add(this.labelControl_Customer);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Customer);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(613, 289);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Customer, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Customer, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ShowTasviyehNashodeh, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(514, 130);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(63, 13);
            this.labelControl_Customer.TabIndex = 206;
            this.labelControl_Customer.Text = "امانت دهنده :";
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(262, 128);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(247, 20);
            this.lookUpEdit_Customer.TabIndex = 205;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            // 
            // checkEdit_ShowTasviyehNashodeh
            // 
            this.checkEdit_ShowTasviyehNashodeh.Location = new System.Drawing.Point(450, 152);
            this.checkEdit_ShowTasviyehNashodeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowTasviyehNashodeh.Name = "checkEdit_ShowTasviyehNashodeh";
            this.checkEdit_ShowTasviyehNashodeh.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_ShowTasviyehNashodeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowTasviyehNashodeh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowTasviyehNashodeh.Properties.AutoWidth = true;
            this.checkEdit_ShowTasviyehNashodeh.Properties.Caption = "نمایش تسویه نشده ها";
            this.checkEdit_ShowTasviyehNashodeh.Size = new System.Drawing.Size(127, 19);
            this.checkEdit_ShowTasviyehNashodeh.TabIndex = 204;
            // 
            // stiReport_AmaniInKardex
            // 
            this.stiReport_AmaniInKardex.CookieContainer = null;
            this.stiReport_AmaniInKardex.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_AmaniInKardex.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_AmaniInKardex.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_AmaniInKardex.ReportAlias = "Report";
            this.stiReport_AmaniInKardex.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_AmaniInKardex.ReportGuid = "e878b6cc13d5475d94bbf6b0618ba5bf";
            this.stiReport_AmaniInKardex.ReportName = "Report";
            this.stiReport_AmaniInKardex.ReportSource = resources.GetString("stiReport_AmaniInKardex.ReportSource");
            this.stiReport_AmaniInKardex.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_AmaniInKardex.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_AmaniInKardex.StoreImagesInResources = true;
            this.stiReport_AmaniInKardex.UseProgressInThread = false;
            // 
            // amaniInKardex_DataSet1
            // 
            this.amaniInKardex_DataSet1.DataSetName = "جدول کاردکس امانی دریافتی";
            this.amaniInKardex_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.amaniInKardex_DataSet1;
            this.stiReportDataSource1.Name = "جدول کاردکس امانی دریافتی";
            // 
            // AmaniInKardex_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 336);
            this.Name = "AmaniInKardex_PreviewReport";
            this.Text = "AmaniInKardex_PreviewReport";
            this.Load += new System.EventHandler(this.AmaniInKardex_PreviewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowTasviyehNashodeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amaniInKardex_DataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private LabelControl labelControl_Customer;
        private LookUpEdit lookUpEdit_Customer;
        private CheckEdit checkEdit_ShowTasviyehNashodeh;
        /// <summary>
        /// Built-in report whose layout is loaded from the form's resources; DoWork uses it when no
        /// saved design is selected.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_AmaniInKardex;
        /// <summary>
        /// Design-time data source with the same name DoWork uses in RegData, so the built-in
        /// layout's bindings resolve to the registered dataset.
        /// </summary>
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        /// <summary>
        /// Typed dataset instance that gives the report designer its schema; runtime data comes
        /// from GetAmaniInKardexDtos instead.
        /// </summary>
        private AmaniInKardex_DataSet amaniInKardex_DataSet1;

    }
}
