/*
 * Lets the user pick a customer with paid-out amani records and then list them, preview them or
 * print them as a Stimulsoft kardex report. The constructor fills the customer lookup. It also
 * loads per-computer settings keyed by the lowercased host name: the direct-print flag and the
 * printer name. The copy count is loaded from a store that takes no host name. DoWork disables the
 * form and fetches the dataset on a worker thread, which reads the controls back through Invoke.
 * It strips three columns, then renders either a saved user design or the embedded report, and
 * prints or shows it. The checkbox, printer and spin-edit handlers save each change as soon as it
 * is made.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// panelControl_SelectPrinter, checkEdit_DirectPrint, spinEdit_FewPrint, textEdit_PrinterName,
    /// printDialog1 and the bottom buttons are used here but not declared here, so they come from
    /// MyBase_PreviewReport.
    /// </summary>
    public class AmaniOutKardex_PreviewReport : MyBase_PreviewReport
    {
        private Welvevik.MODEL.DA.PreInvoiceDA m_PreInvoiceDA;
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Welvevik.MODEL.DA.InvoiceDA m_InvoiceDA;
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.CityDA m_CityDA;
        private Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Set to 'A' in the constructor and passed to FindCustomerAmani to choose which customers
        /// fill the lookup.
        /// </summary>
        private char myPreInvoiceType;
        /// <summary>
        /// This key and the two below are assigned in the constructor before their controls are
        /// first set, because setting those controls raises the change handlers that write under
        /// these keys.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";

        public AmaniOutKardex_PreviewReport(int customerId)
        {
            InitializeComponent();
            m_PreInvoiceDA = new Welvevik.MODEL.DA.PreInvoiceDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_InvoiceDA = new Welvevik.MODEL.DA.InvoiceDA();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_CityDA = new Welvevik.MODEL.DA.CityDA();
            m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();

            this.Text = "کاردکس امانیهای پرداختی";
            myPreInvoiceType = 'A'; // امانی پرداختی

            DataSet DataSet_ = new DataSet();
            // The new DataSet made on the line above is replaced at once by the query result; only
            // the "PreInvoice" table is used.
            DataSet_ = m_PreInvoiceDA.FindCustomerAmani(myPreInvoiceType);
            lookUpEdit_Customer.Properties.DataSource = DataSet_.Tables["PreInvoice"];
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            // With no rows EditValue stays null, and both buttons then show the no-customer
            // message instead of running.
            if (DataSet_.Tables["PreInvoice"].Rows.Count > 0)
            {
                // A positive customerId from the caller is preselected; otherwise the first row's
                // customer is chosen, e.g. customerId 0 picks row 0.
                if (customerId > 0)
                    lookUpEdit_Customer.EditValue = customerId;
                else
                    lookUpEdit_Customer.EditValue = DataSet_.Tables["PreInvoice"].Rows[0]["CustomerId"];
            }
            DataSet_ = null;

            checkEdit_ShowTasviyehNashodeh.Checked = true;

            //چاپ مستقیم
            myDirectPrintKey = "AmaniOutKardexDirectPrint";
            // Setting Checked here raises checkEdit_DirectPrint_CheckedChanged, which writes the
            // same value back under myDirectPrintKey, so that key has to be assigned before this
            // line.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            {
                panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
                if (checkEdit_DirectPrint.Checked)
                    simpleButton_Taeed.Text = "چاپ  F3";
                else
                    simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            //نام پرینتر خط
            mydefaultPrinterName = "DefaultAmaniOutKardexPrinterName";
            string defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // Falls back to the general "DefaultPrinterName" entry when no printer has been saved
            // for this report on this computer, e.g. "" then becomes whatever that entry holds.
            if (defaultPrinterName == "")
                defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");//(اگر هنوز ذخیره نشده پرینترش)درنظر گرفته شود  پرینتر بالایی
            textEdit_PrinterName.EditValue = defaultPrinterName;

            //تعداد چاپ 
            myFewPrintKey = "AmaniOutKardexFewPrint";
            // Assigning EditValue raises spinEdit_FewPrint_EditValueChanged, so the loaded value,
            // or the fallback of 1 below, is saved back at once.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored 0 is treated as unset and becomes one copy.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;
        }

        private void AmaniOutKardex_PreviewReport_Load(object sender, EventArgs e)
        {
            // Only a match after the first character counts, since an index of 0 fails the > 0
            // test.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lue = sender as LookUpEdit;
            if (lue != null)
            {
                // Columns are rebuilt from the data source each time the list opens, so the hide
                // and caption settings below are reapplied on every popup.
                lue.Properties.PopulateColumns();
                if (lue.Properties.Columns.Count > 0)
                {
                    lue.Properties.Columns["CustomerId"].Visible = false;
                    lue.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
                }
            }
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            // The result form gets the id, the displayed customer name and the checkbox state; it
            // is modal and disposed when closed.
            if (lookUpEdit_Customer.EditValue != null)
            {
                // show Result Form
                using (AmaniOutKardex_PreviewReportResultForm frm = new AmaniOutKardex_PreviewReportResultForm(Convert.ToInt32(lookUpEdit_Customer.EditValue), lookUpEdit_Customer.Text, checkEdit_ShowTasviyehNashodeh.Checked))
                    frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "هیچ طرف حسابی ندارید");
                return;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                // DoWork is async void and returns at its first await, so this handler finishes
                // while the report is still loading.
                DoWork();
            }
            else
            {
                XtraMessageBox.Show(this, "هیچ طرف حسابی ندارید");
                return;
            }
        }

        private async void DoWork()
        {
            // The form is disabled before the load so a second click cannot start another run
            // while the data loads.
            this.Enabled = false;
            // The wait form is shown over this form and stays up only until the worker query
            // returns.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true,false);

            // The query runs off the UI thread so the wait form stays responsive;
            // GetAmaniOutKardexDtos reads the customer and checkbox controls on the UI thread.
            stiDataSet.AmaniOutKardex_DataSet AmaniOutKardexDataSet = await Task.Run(() =>
            {
                return GetAmaniOutKardexDtos();
            });

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

            // جدول های زیر از اف کیو ستون ها حذف و در داتا ست ذخیره شوند
            AmaniOutKardex_DataSet DataSet_ = AmaniOutKardexDataSet;
            // Columns.Remove throws ArgumentException if a column is missing, so the dataset from
            // FindAmaniOutKardex must contain all three of these columns.
            DataSet_.Tables["اطلاعات کاردکس امانی پرداختی"].Columns.Remove("PreInvoiceItemId");
            DataSet_.Tables["اطلاعات کاردکس امانی پرداختی"].Columns.Remove("PreInvoiceType");
            DataSet_.Tables["اطلاعات کاردکس امانی پرداختی"].Columns.Remove("Radif");


            // An empty name or the default-design label selects the embedded
            // stiReport_AmaniOutKardex; any other name selects a stored user design.
            string SelectedReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "AmaniOutKardex_RepDefaultName");
            // A static Stimulsoft setting that stops the designer from prompting to save the
            // report.
            StiDesigner.DontAskSaveReport = true;
            if (SelectedReportName != "" && SelectedReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Returns null when the named design no longer exists in storage.
                StiUserReportDATA StiUserReport_DATA = m_StiUserReportDA.GetByReportName("AmaniOutKardex", SelectedReportName);
                if (StiUserReport_DATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // The form is re-enabled here because this early return skips the final
                    // re-enable.
                    this.Enabled = true;
                    return;
                }
                StiReport sti = new StiReport();
                try
                {
                // Steps run in the same order in both branches: load, name, printer, Compile,
                // RegData, Render, Synchronize, then Print or Show. Data is registered after
                // compiling and before rendering.
                sti.Load(StiUserReport_DATA.StiReportFileStream);
                sti.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked == true)
                {
                    sti.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                sti.Compile();
                // The registration name must match the data source name the report designs use,
                // which is the name given to stiReportDataSource1.
                sti.RegData("جدول کاردکس امانی پرداختی", DataSet_);
                sti.Render();
                sti.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked == true)
                {
                    // Prints without a print dialog, using the spin edit value as the copy count,
                    // e.g. 2 gives two copies.
                    sti.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    sti.Show();
                }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    // Any error in loading, compiling, rendering or printing is shown to the user
                    // and the whole form closes.
                    this.Close();
                }
            }
            else
            {
                // Uses the layout embedded from the form's resources, with the same call sequence
                // as a user design.
                this.stiReport_AmaniOutKardex.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        this.stiReport_AmaniOutKardex.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    this.stiReport_AmaniOutKardex.Compile();
                    this.stiReport_AmaniOutKardex.RegData("جدول کاردکس امانی پرداختی", DataSet_);
                    this.stiReport_AmaniOutKardex.Render();
                    this.stiReport_AmaniOutKardex.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        this.stiReport_AmaniOutKardex.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        this.stiReport_AmaniOutKardex.Show();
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
        /// Runs on a thread-pool thread. Invoke blocks that thread until the UI thread has run the
        /// lambda, so both locals are set before the query runs. This works because the UI thread
        /// is not blocked while DoWork awaits.
        /// </summary>
        private stiDataSet.AmaniOutKardex_DataSet GetAmaniOutKardexDtos()
        {
            int customerId = 0;
            bool showTasviyehNashodeh = false;
            // Control values are read on the UI thread.
            this.Invoke((System.Windows.Forms.MethodInvoker)(() =>
            {
                customerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                showTasviyehNashodeh = checkEdit_ShowTasviyehNashodeh.Checked;
            }));
            return m_InvoiceDA.FindAmaniOutKardex(customerId, showTasviyehNashodeh);
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Opens the user-design manager for the "AmaniOutKardex" report key, the same key
            // DoWork passes to GetByReportName.
            using (AmaniOutKardex_stiUserReportForm frm = new AmaniOutKardex_stiUserReportForm(Convert.ToString("AmaniOutKardex")))
                frm.ShowDialog();
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle is saved at once for this computer; the button caption and printer panel
            // follow it.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // Selects the older print dialog and lets it list network printers.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // The name is saved under this report's per-computer key, which the constructor
                // reads before the general fallback; cancelling the dialog leaves both the text
                // box and the stored value unchanged.
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// Fires on every value change, including those made in the constructor, and saves the
        /// count under myFewPrintKey without a host name.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            //تعداد چاپ 
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        #region ::[ Initialize Component ]::
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, then base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welvevik.WinUI.Forms.PreviewReport.AmaniOutKardex_PreviewReport));
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_ShowTasviyehNashodeh = new DevExpress.XtraEditors.CheckEdit();
            this.stiReport_AmaniOutKardex = new Stimulsoft.Report.StiReport();
            this.amaniOutKardex_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.AmaniOutKardex_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول کاردکس امانی پرداختی", this.amaniOutKardex_DataSet1);
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.amaniOutKardex_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 270);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(617, 77);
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
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(617, 347);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl_Customer);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Customer);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ShowTasviyehNashodeh);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(611, 300);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ShowTasviyehNashodeh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Customer, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Customer, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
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
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(265, 120);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(247, 20);
            this.lookUpEdit_Customer.TabIndex = 197;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            // 
            // checkEdit_ShowTasviyehNashodeh
            // 
            this.checkEdit_ShowTasviyehNashodeh.Location = new System.Drawing.Point(453, 144);
            this.checkEdit_ShowTasviyehNashodeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowTasviyehNashodeh.Name = "checkEdit_ShowTasviyehNashodeh";
            this.checkEdit_ShowTasviyehNashodeh.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_ShowTasviyehNashodeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowTasviyehNashodeh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowTasviyehNashodeh.Properties.AutoWidth = true;
            this.checkEdit_ShowTasviyehNashodeh.Properties.Caption = "نمایش تسویه نشده ها";
            this.checkEdit_ShowTasviyehNashodeh.Size = new System.Drawing.Size(127, 19);
            this.checkEdit_ShowTasviyehNashodeh.TabIndex = 196;
            // 
            // stiReport_AmaniOutKardex
            // 
            this.stiReport_AmaniOutKardex.CookieContainer = null;
            this.stiReport_AmaniOutKardex.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_AmaniOutKardex.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_AmaniOutKardex.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_AmaniOutKardex.ReportAlias = "Report";
            this.stiReport_AmaniOutKardex.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_AmaniOutKardex.ReportGuid = "5de2f6c57ce44f3da4f56fc715219e42";
            this.stiReport_AmaniOutKardex.ReportName = "Report";
            this.stiReport_AmaniOutKardex.ReportSource = resources.GetString("stiReport_AmaniOutKardex.ReportSource");
            this.stiReport_AmaniOutKardex.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_AmaniOutKardex.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_AmaniOutKardex.StoreImagesInResources = true;
            this.stiReport_AmaniOutKardex.UseProgressInThread = false;
            // 
            // amaniOutKardex_DataSet1
            // 
            this.amaniOutKardex_DataSet1.DataSetName = "جدول کاردکس امانی پرداختی";
            this.amaniOutKardex_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.amaniOutKardex_DataSet1;
            this.stiReportDataSource1.Name = "جدول کاردکس امانی پرداختی";
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(517, 122);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(63, 13);
            this.labelControl_Customer.TabIndex = 203;
            this.labelControl_Customer.Text = "امانت گیرنده :";
            // 
            // AmaniOutKardex_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 347);
            this.Name = "AmaniOutKardex_PreviewReport";
            this.Text = "AmaniOutKardex_PreviewReport";
            this.Load += new System.EventHandler(this.AmaniOutKardex_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.amaniOutKardex_DataSet1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowTasviyehNashodeh;
        /// <summary>
        /// The embedded report, whose layout is loaded from a resource string in
        /// InitializeComponent and registered with stiReportDataSource1.
        /// </summary>
        private StiReport stiReport_AmaniOutKardex;
        /// <summary>
        /// Typed dataset bound as the design-time data source; DoWork registers a freshly queried
        /// dataset under the same name at run time.
        /// </summary>
        private stiDataSet.AmaniOutKardex_DataSet amaniOutKardex_DataSet1;
        private StiReportDataSource stiReportDataSource1;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
    }

}
