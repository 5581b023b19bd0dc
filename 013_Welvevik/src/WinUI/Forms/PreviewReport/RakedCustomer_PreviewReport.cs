/*
 * A filter form that turns an invoice-date condition into an SQL WHERE fragment and opens
 * RakedCustomer_previewReportResultForm with it. The radio group's index decides which date
 * editors are enabled and which comparison is written. Per-machine print preferences (direct-print
 * flag, printer name) are read and written through MyPcDefaultDA, keyed by the lowercased host
 * name. The copy count goes through InvoicePrintSettingDA by key. The key fields are set in the
 * constructor before their values are loaded, because the change handlers write back under those
 * same keys.
 */
using System;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.PreviewReportResult;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class RakedCustomer_PreviewReport : Welvevik.WinUI.Forms.PreviewReport.MyBase_PreviewReport
    {
        public RakedCustomer_PreviewReport(bool _viewInMdiParent)
        {
            InitializeComponent();
            this.m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();
            this.m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            this.viewInMdiParent = _viewInMdiParent;
            this.Text = "مشتریان راکد";

            // The Enabled settings below match what radioGroup_Date_SelectedIndexChanged produces
            // for index 0, so the start state is right whether or not that event fires here.
            this.radioGroup_Date.SelectedIndex = 0;
            // Every editor gets a value up front because the editors disallow null input and the
            // WHERE builder converts whichever one is selected.
            this.dateEdit_Mosavi.EditValue = DateTime.Now;
            this.dateEdit_Kamtar.EditValue = DateTime.Now;
            this.dateEdit_Bishtar.EditValue = DateTime.Now;
            this.dateEdit_Mabayn1.EditValue = DateTime.Now;
            this.dateEdit_Mabayn2.EditValue = DateTime.Now;
            this.dateEdit_Kamtar.Enabled = false;
            this.dateEdit_Bishtar.Enabled = false;
            this.dateEdit_Mabayn1.Enabled = false;
            this.dateEdit_Mabayn2.Enabled = false;


            // The key must be assigned before Checked is set, since setting Checked can raise
            // checkEdit_DirectPrint_CheckedChanged, which writes back under this key.
            myDirectPrintKey = "RakedCustomerDirectPrint";
            this.checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer panel and the button caption follow the loaded flag here and on every
            // later toggle.
            this.panelControl_SelectPrinter.Visible = this.checkEdit_DirectPrint.Checked;
            if (this.checkEdit_DirectPrint.Checked)
                this.simpleButton_Taeed.Text = "چاپ  F3";
            else
                this.simpleButton_Taeed.Text = "پیش نمایش  F3";

            mydefaultPrinterName = "DefaultRakedCustomerPrinterName";
            // An empty report-specific printer name falls back to the machine-wide
            // DefaultPrinterName entry.
            var MyPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (MyPrinterName == "")
                MyPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            this.textEdit_PrinterName.EditValue = MyPrinterName;


            myFewPrintKey = "RakedCustomerFewPrint";
            // The key is assigned first because setting EditValue raises
            // spinEdit_FewPrint_EditValueChanged, which persists under myFewPrintKey; a stored 0
            // becomes 1, and that 1 is persisted by the same handler.
            this.spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(this.spinEdit_FewPrint.EditValue) == 0)
                this.spinEdit_FewPrint.EditValue = 1;

        }
        /// <summary>
        /// These keys stay empty until the constructor assigns them; the handlers rely on that
        /// having happened.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        #region contract ...
        /// <summary>
        /// Rebuilt from scratch on each simpleButton_ShowListi click and passed to the result
        /// form's constructor.
        /// </summary>
        string myWhereSTR;
        bool viewInMdiParent;
        #endregion contract ...

        #region Event...
        private void RakedCustomer_PreviewReport_Load(object sender, EventArgs e)
        {
            // The test is > 0, so a match at the very start of the string does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }
        /// <summary>
        /// Index 3 enables both range editors; index 4 has no matching condition, so every date
        /// editor is disabled.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dateEdit_Mosavi.Enabled = radioGroup_Date.SelectedIndex == 0;
            this.dateEdit_Kamtar.Enabled = radioGroup_Date.SelectedIndex == 1;
            this.dateEdit_Bishtar.Enabled = radioGroup_Date.SelectedIndex == 2;
            this.dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 3;
            this.dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 3;

        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {


        }
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            // Starts as a single space; for index 4 the default branch appends nothing, so the
            // result form receives " " and no date filter.
            myWhereSTR = " ";

            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    // Formatting with the invariant culture always yields yyyy/MM/dd with '/'
                    // separators, and the time of day is dropped, so only the date is compared.
                    myWhereSTR += " Where ( dbo.Invoice.InvoiceDate='" + Convert.ToDateTime(this.dateEdit_Mosavi.EditValue).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                    break;
                case 1:
                    myWhereSTR += " Where ( dbo.Invoice.InvoiceDate<'" + Convert.ToDateTime(this.dateEdit_Kamtar.EditValue).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                    break;
                case 2:
                    myWhereSTR += " Where ( dbo.Invoice.InvoiceDate>'" + Convert.ToDateTime(this.dateEdit_Bishtar.EditValue).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                    break;
                case 3:
                    // Both bounds are inclusive; if the first date is later than the second, the
                    // condition matches no rows.
                    myWhereSTR += " Where ( dbo.Invoice.InvoiceDate>='" + Convert.ToDateTime(this.dateEdit_Mabayn1.EditValue).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND " +
                                  " ( dbo.Invoice.InvoiceDate<='" + Convert.ToDateTime(this.dateEdit_Mabayn2.EditValue).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                    break;
                default:
                    break;
            }
            RakedCustomer_previewReportResultForm RakedCustomer_previewReportResultForm = new Welvevik.WinUI.Forms.PreviewReportResult.RakedCustomer_previewReportResultForm(myWhereSTR);
            // In the MDI case the form is shown modelessly under Form.ActiveForm and is not
            // disposed here; otherwise it is modal and disposed once ShowDialog returns.
            if (viewInMdiParent)
            {
                RakedCustomer_previewReportResultForm.MdiParent = Form.ActiveForm; RakedCustomer_previewReportResultForm.Show();
            }
            else
            {
                RakedCustomer_previewReportResultForm.ShowDialog();
                RakedCustomer_previewReportResultForm.Dispose();
            }
        }
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {

        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Persists on every toggle, including a change caused by the constructor loading the
            // saved value.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, this.checkEdit_DirectPrint.Checked);
            this.panelControl_SelectPrinter.Visible = this.checkEdit_DirectPrint.Checked;
            // Same caption rule the constructor applies at load.
            this.simpleButton_Taeed.Text = this.checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            // The printer name is stored and saved only when the dialog returns OK; a cancel
            // leaves both unchanged.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                this.textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Every change is saved at once, so there is no separate save step for the copy count.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(this.spinEdit_FewPrint.EditValue));
        }
        #endregion Event...
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;

        /// <summary>
        ///  کلیه منابع مورد استفاده را پاک کنید.
        /// </summary>
        /// <param name="disposing">اگر منابع مدیریت شده باید حذف شوند      درست است در غیر این صورت نادرست است.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose and only if the designer created
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// روش مورد نیاز برای پشتیبانی از طراح - این روش را با ویرایشگر کد تغییر ندهید.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RakedCustomer_PreviewReport));
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_Bishtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Kamtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mosavi = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).BeginInit();
            this.groupControl_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 391);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(611, 75);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Visible = false;
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Visible = false;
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
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(611, 466);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl_Date);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(605, 419);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_Date, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // panelControl_SelectPrinter
            // 
            this.panelControl_SelectPrinter.Visible = false;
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
            this.checkEdit_DirectPrint.Visible = false;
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
            // groupControl_Date
            // 
            this.groupControl_Date.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.Appearance.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Date.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Date.Controls.Add(this.dateEdit_Bishtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Kamtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mosavi);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn1);
            this.groupControl_Date.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn2);
            this.groupControl_Date.Controls.Add(this.radioGroup_Date);
            this.groupControl_Date.Location = new System.Drawing.Point(190, 117);
            this.groupControl_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(300, 212);
            this.groupControl_Date.TabIndex = 39;
            this.groupControl_Date.Text = "محدوده تاریخ";
            // 
            // dateEdit_Bishtar
            // 
            this.dateEdit_Bishtar.EditValue = null;
            this.dateEdit_Bishtar.Location = new System.Drawing.Point(144, 107);
            this.dateEdit_Bishtar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Bishtar.Name = "dateEdit_Bishtar";
            this.dateEdit_Bishtar.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Bishtar.Properties.AllowNullInput = DefaultBoolean.False;
            this.dateEdit_Bishtar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Bishtar.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Bishtar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Bishtar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Bishtar.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Bishtar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Bishtar.Properties.EditFormat.FormatString = "";
            this.dateEdit_Bishtar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Bishtar.Properties.FirstDayOfWeek = DayOfWeek.Sunday;
            this.dateEdit_Bishtar.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Bishtar.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Bishtar.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Bishtar.TabIndex = 40;
            // 
            // dateEdit_Kamtar
            // 
            this.dateEdit_Kamtar.EditValue = null;
            this.dateEdit_Kamtar.Location = new System.Drawing.Point(144, 72);
            this.dateEdit_Kamtar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Kamtar.Name = "dateEdit_Kamtar";
            this.dateEdit_Kamtar.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Kamtar.Properties.AllowNullInput = DefaultBoolean.False;
            this.dateEdit_Kamtar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Kamtar.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Kamtar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Kamtar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Kamtar.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Kamtar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Kamtar.Properties.EditFormat.FormatString = "";
            this.dateEdit_Kamtar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Kamtar.Properties.FirstDayOfWeek = DayOfWeek.Sunday;
            this.dateEdit_Kamtar.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Kamtar.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Kamtar.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Kamtar.TabIndex = 39;
            // 
            // dateEdit_Mosavi
            // 
            this.dateEdit_Mosavi.EditValue = null;
            this.dateEdit_Mosavi.Location = new System.Drawing.Point(144, 32);
            this.dateEdit_Mosavi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mosavi.Name = "dateEdit_Mosavi";
            this.dateEdit_Mosavi.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mosavi.Properties.AllowNullInput = DefaultBoolean.False;
            this.dateEdit_Mosavi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mosavi.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mosavi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mosavi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mosavi.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mosavi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mosavi.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mosavi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mosavi.Properties.FirstDayOfWeek = DayOfWeek.Sunday;
            this.dateEdit_Mosavi.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mosavi.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mosavi.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mosavi.TabIndex = 38;
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(144, 143);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn1.Properties.AllowNullInput = DefaultBoolean.False;
            this.dateEdit_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.FirstDayOfWeek = DayOfWeek.Sunday;
            this.dateEdit_Mabayn1.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 34;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(120, 145);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 36;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(21, 143);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn2.Properties.AllowNullInput = DefaultBoolean.False;
            this.dateEdit_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.FirstDayOfWeek = DayOfWeek.Sunday;
            this.dateEdit_Mabayn2.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 35;
            // 
            // radioGroup_Date
            // 
            this.radioGroup_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Date.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Date.Name = "radioGroup_Date";
            this.radioGroup_Date.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_Date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Date.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مساوی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کمتر از"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بیشتر از"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مابین"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه")});
            this.radioGroup_Date.Size = new System.Drawing.Size(296, 190);
            this.radioGroup_Date.TabIndex = 37;
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            // 
            // RakedCustomer_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 466);
            this.Name = "RakedCustomer_PreviewReport";
            this.Text = "RakedCustomer_PreviewReport";
            this.Load += new System.EventHandler(this.RakedCustomer_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).EndInit();
            this.groupControl_Date.ResumeLayout(false);
            this.groupControl_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_Bishtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Kamtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mosavi;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        /// <summary>
        /// The item order (equal, less than, greater than, between, all) must stay in step with the
        /// switch cases in simpleButton_ShowListi_Click and the Enabled rules in
        /// radioGroup_Date_SelectedIndexChanged.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        #endregion Component Designer generated code
        #endregion Windows Form Designer generated code
    }
}
