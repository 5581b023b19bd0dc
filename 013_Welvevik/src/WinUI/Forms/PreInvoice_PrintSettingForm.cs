/*
 * Edits stored print settings for pre-invoices and for Amani out and Amani in documents: an
 * auto-print flag and a print count for each, plus a unit name. The constructor reads every value
 * through one InvoicePrintSettingDA and loads it into the editors. After that, each editor's
 * change handler writes its own value back through the same object, so there is no separate save
 * step. The handlers are wired in InitializeComponent, which runs first, so the constructor's own
 * assignments already raise them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public class PreInvoice_PrintSettingForm : MySimpleBasedFixedNoButtonForm
    {
        private IContainer components = null;

        private GroupControl groupControl_InvoicePrintSetting;


        /// <summary>
        /// Shared by the constructor's reads and by every change handler's writes.
        /// </summary>
        private MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;

        public PreInvoice_PrintSettingForm()
        {
            InitializeComponent();
            m_InvoicePrintSettingDA = new MODEL.DA.InvoicePrintSettingDA();

            Text = "تنظیمات چاپ پیش فاکتور و امانی";
            // Disabled first because setting Checked to false when it is already false raises no
            // CheckedChanged, so no handler would set Enabled. When a flag loads as true, its
            // handler re-enables the spinner and writes the flag back.
            spinEdit_FewPreInvoicePrint.Enabled = false;
            spinEdit_FewAmaniOutPrint.Enabled = false;
            spinEdit_FewAmaniInPrint.Enabled = false;

            checkEdit_AutoPrintPreInvoice.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintPreInvoice");
            checkEdit_AutoPrintAmaniOut.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintAmaniOut");
            checkEdit_AutoPrintAmaniIn.Checked = m_InvoicePrintSettingDA.GetBoolByName("AutoPrintAmaniIn");
            // A loaded value that differs from the designer's 0 raises EditValueChanged, so each
            // count is written back straight away through UpdateId.
            spinEdit_FewPreInvoicePrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("FewPreInvoicePrint");
            spinEdit_FewAmaniOutPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("FewAmaniOutPrint");
            spinEdit_FewAmaniInPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("FewAmaniInPrint");
            textEdit_UnitMali.EditValue = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");

            // Convert.ToString maps a null EditValue to "", so a missing name and an empty name
            // both get the default. That assignment fires the handler, which stores the default.
            if (Convert.ToString(textEdit_UnitMali.EditValue) == "")
            {
                textEdit_UnitMali.EditValue = "ریال";
            }
        }

        private GroupControl groupControl1;
        private SpinEdit spinEdit_FewAmaniInPrint;
        private LabelControl labelControl_FewAmaniInPrint;
        private SpinEdit spinEdit_FewAmaniOutPrint;
        private LabelControl labelControl_FewAmaniOutPrint;
        private SpinEdit spinEdit_FewPreInvoicePrint;
        private LabelControl labelControl_FewPreInvoicePrint;
        private CheckEdit checkEdit_AutoPrintAmaniOut;
        private CheckEdit checkEdit_AutoPrintAmaniIn;
        private CheckEdit checkEdit_AutoPrintPreInvoice;


        private DevExpress.XtraTab.XtraTabControl xtraTabControl_InvoicePrintSetting;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_CommonSetting;
        private TextEdit textEdit_UnitMali;
        private LabelControl labelControl_UnitMali;
        
        private void PreInvoice_PrintSettingForm_Load(object sender, EventArgs e)
        {
            // IndexOf must be above 0. A _Kit that starts with "TopMost" gives 0, and one without
            // it gives -1; both leave the form not topmost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void checkEdit_AutoPrintPreInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // The count can be edited only while its flag is on, and the flag is stored on every
            // toggle.
            spinEdit_FewPreInvoicePrint.Enabled = checkEdit_AutoPrintPreInvoice.Checked;
            m_InvoicePrintSettingDA.UpdateBool("AutoPrintPreInvoice", checkEdit_AutoPrintPreInvoice.Checked);
        }

        private void spinEdit_FewPreInvoicePrint_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is a decimal capped at 20 with mask "n0", so the conversion yields a whole
            // count, e.g. 3m becomes 3.
            m_InvoicePrintSettingDA.UpdateId("FewPreInvoicePrint", Convert.ToInt32(spinEdit_FewPreInvoicePrint.EditValue));
        }

        private void checkEdit_AutoPrintAmaniOut_CheckedChanged(object sender, EventArgs e)
        {
            spinEdit_FewAmaniOutPrint.Enabled = checkEdit_AutoPrintAmaniOut.Checked;
            m_InvoicePrintSettingDA.UpdateBool("AutoPrintAmaniOut", checkEdit_AutoPrintAmaniOut.Checked);
        }

        private void spinEdit_FewAmaniOutPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId("FewAmaniOutPrint", Convert.ToInt32(spinEdit_FewAmaniOutPrint.EditValue));
        }

        private void checkEdit_AutoPrintAmaniIn_CheckedChanged(object sender, EventArgs e)
        {
            spinEdit_FewAmaniInPrint.Enabled = checkEdit_AutoPrintAmaniIn.Checked;
            m_InvoicePrintSettingDA.UpdateBool("AutoPrintAmaniIn", checkEdit_AutoPrintAmaniIn.Checked);
        }

        private void spinEdit_FewAmaniInPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId("FewAmaniInPrint", Convert.ToInt32(spinEdit_FewAmaniInPrint.EditValue));
        }

        private void textEdit_UnitMali_EditValueChanged(object sender, EventArgs e)
        {
            // Every EditValueChanged stores the current text, which MaxLength limits to 20
            // characters.
            m_InvoicePrintSettingDA.UpdateStringLow("UnitMali", Convert.ToString(textEdit_UnitMali.EditValue));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the three spinners start at 0 with a maximum of 20, and every change
        /// handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl_InvoicePrintSetting = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl_InvoicePrintSetting = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_CommonSetting = new DevExpress.XtraTab.XtraTabPage();
            this.textEdit_UnitMali = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UnitMali = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit_FewAmaniInPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewAmaniInPrint = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FewAmaniOutPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewAmaniOutPrint = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FewPreInvoicePrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewPreInvoicePrint = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_AutoPrintAmaniOut = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoPrintAmaniIn = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoPrintPreInvoice = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InvoicePrintSetting)).BeginInit();
            this.groupControl_InvoicePrintSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_InvoicePrintSetting)).BeginInit();
            this.xtraTabControl_InvoicePrintSetting.SuspendLayout();
            this.xtraTabPage_CommonSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UnitMali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewAmaniInPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewAmaniOutPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPreInvoicePrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintAmaniOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintAmaniIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintPreInvoice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_InvoicePrintSetting
            // 
            this.groupControl_InvoicePrintSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_InvoicePrintSetting.Appearance.Options.UseFont = true;
            this.groupControl_InvoicePrintSetting.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_InvoicePrintSetting.AppearanceCaption.Options.UseFont = true;
            this.groupControl_InvoicePrintSetting.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_InvoicePrintSetting.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_InvoicePrintSetting.Controls.Add(this.xtraTabControl_InvoicePrintSetting);
            this.groupControl_InvoicePrintSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_InvoicePrintSetting.Location = new System.Drawing.Point(0, 0);
            this.groupControl_InvoicePrintSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_InvoicePrintSetting.Name = "groupControl_InvoicePrintSetting";
            this.groupControl_InvoicePrintSetting.Size = new System.Drawing.Size(578, 400);
            this.groupControl_InvoicePrintSetting.TabIndex = 4;
            this.groupControl_InvoicePrintSetting.Text = "تنظیمات چاپ فاکتور";
            // 
            // xtraTabControl_InvoicePrintSetting
            // 
            this.xtraTabControl_InvoicePrintSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_InvoicePrintSetting.Appearance.Options.UseFont = true;
            this.xtraTabControl_InvoicePrintSetting.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_InvoicePrintSetting.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_InvoicePrintSetting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_InvoicePrintSetting.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_InvoicePrintSetting.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_InvoicePrintSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_InvoicePrintSetting.Location = new System.Drawing.Point(2, 20);
            this.xtraTabControl_InvoicePrintSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl_InvoicePrintSetting.Name = "xtraTabControl_InvoicePrintSetting";
            this.xtraTabControl_InvoicePrintSetting.SelectedTabPage = this.xtraTabPage_CommonSetting;
            this.xtraTabControl_InvoicePrintSetting.Size = new System.Drawing.Size(574, 378);
            this.xtraTabControl_InvoicePrintSetting.TabIndex = 2;
            this.xtraTabControl_InvoicePrintSetting.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_CommonSetting});
            // 
            // xtraTabPage_CommonSetting
            // 
            this.xtraTabPage_CommonSetting.Controls.Add(this.textEdit_UnitMali);
            this.xtraTabPage_CommonSetting.Controls.Add(this.labelControl_UnitMali);
            this.xtraTabPage_CommonSetting.Controls.Add(this.groupControl1);
            this.xtraTabPage_CommonSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage_CommonSetting.Name = "xtraTabPage_CommonSetting";
            this.xtraTabPage_CommonSetting.Size = new System.Drawing.Size(568, 350);
            this.xtraTabPage_CommonSetting.Text = "تنظیمات عمومی";
            // 
            // textEdit_UnitMali
            // 
            this.textEdit_UnitMali.Location = new System.Drawing.Point(137, 124);
            this.textEdit_UnitMali.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_UnitMali.Name = "textEdit_UnitMali";
            this.textEdit_UnitMali.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_UnitMali.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_UnitMali.Properties.Appearance.Options.UseFont = true;
            this.textEdit_UnitMali.Properties.MaxLength = 20;
            this.textEdit_UnitMali.Size = new System.Drawing.Size(183, 20);
            this.textEdit_UnitMali.TabIndex = 33;
            this.textEdit_UnitMali.EditValueChanged += new System.EventHandler(this.textEdit_UnitMali_EditValueChanged);
            // 
            // labelControl_UnitMali
            // 
            this.labelControl_UnitMali.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_UnitMali.Appearance.Options.UseFont = true;
            this.labelControl_UnitMali.Location = new System.Drawing.Point(326, 124);
            this.labelControl_UnitMali.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_UnitMali.Name = "labelControl_UnitMali";
            this.labelControl_UnitMali.Size = new System.Drawing.Size(213, 13);
            this.labelControl_UnitMali.TabIndex = 32;
            this.labelControl_UnitMali.Text = "نام واحد مالی فقط جهت نمایش در پرینت فاکتور";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.spinEdit_FewAmaniInPrint);
            this.groupControl1.Controls.Add(this.labelControl_FewAmaniInPrint);
            this.groupControl1.Controls.Add(this.spinEdit_FewAmaniOutPrint);
            this.groupControl1.Controls.Add(this.labelControl_FewAmaniOutPrint);
            this.groupControl1.Controls.Add(this.spinEdit_FewPreInvoicePrint);
            this.groupControl1.Controls.Add(this.labelControl_FewPreInvoicePrint);
            this.groupControl1.Controls.Add(this.checkEdit_AutoPrintAmaniOut);
            this.groupControl1.Controls.Add(this.checkEdit_AutoPrintAmaniIn);
            this.groupControl1.Controls.Add(this.checkEdit_AutoPrintPreInvoice);
            this.groupControl1.Location = new System.Drawing.Point(293, 14);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(254, 99);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "چاپ فاکتورها بصورت اتوماتیک بعد از عملیات";
            // 
            // spinEdit_FewAmaniInPrint
            // 
            this.spinEdit_FewAmaniInPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewAmaniInPrint.Location = new System.Drawing.Point(12, 68);
            this.spinEdit_FewAmaniInPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewAmaniInPrint.Name = "spinEdit_FewAmaniInPrint";
            this.spinEdit_FewAmaniInPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewAmaniInPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewAmaniInPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewAmaniInPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewAmaniInPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewAmaniInPrint.Properties.MaxLength = 2;
            this.spinEdit_FewAmaniInPrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_FewAmaniInPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewAmaniInPrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_FewAmaniInPrint.TabIndex = 25;
            this.spinEdit_FewAmaniInPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewAmaniInPrint_EditValueChanged);
            // 
            // labelControl_FewAmaniInPrint
            // 
            this.labelControl_FewAmaniInPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewAmaniInPrint.Appearance.Options.UseFont = true;
            this.labelControl_FewAmaniInPrint.Location = new System.Drawing.Point(77, 71);
            this.labelControl_FewAmaniInPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewAmaniInPrint.Name = "labelControl_FewAmaniInPrint";
            this.labelControl_FewAmaniInPrint.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewAmaniInPrint.TabIndex = 24;
            this.labelControl_FewAmaniInPrint.Text = "تعداد چاپ :";
            // 
            // spinEdit_FewAmaniOutPrint
            // 
            this.spinEdit_FewAmaniOutPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewAmaniOutPrint.Location = new System.Drawing.Point(12, 46);
            this.spinEdit_FewAmaniOutPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewAmaniOutPrint.Name = "spinEdit_FewAmaniOutPrint";
            this.spinEdit_FewAmaniOutPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewAmaniOutPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewAmaniOutPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewAmaniOutPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewAmaniOutPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewAmaniOutPrint.Properties.MaxLength = 2;
            this.spinEdit_FewAmaniOutPrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_FewAmaniOutPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewAmaniOutPrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_FewAmaniOutPrint.TabIndex = 23;
            this.spinEdit_FewAmaniOutPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewAmaniOutPrint_EditValueChanged);
            // 
            // labelControl_FewAmaniOutPrint
            // 
            this.labelControl_FewAmaniOutPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewAmaniOutPrint.Appearance.Options.UseFont = true;
            this.labelControl_FewAmaniOutPrint.Location = new System.Drawing.Point(77, 48);
            this.labelControl_FewAmaniOutPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewAmaniOutPrint.Name = "labelControl_FewAmaniOutPrint";
            this.labelControl_FewAmaniOutPrint.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewAmaniOutPrint.TabIndex = 22;
            this.labelControl_FewAmaniOutPrint.Text = "تعداد چاپ :";
            // 
            // spinEdit_FewPreInvoicePrint
            // 
            this.spinEdit_FewPreInvoicePrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewPreInvoicePrint.Location = new System.Drawing.Point(12, 23);
            this.spinEdit_FewPreInvoicePrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewPreInvoicePrint.Name = "spinEdit_FewPreInvoicePrint";
            this.spinEdit_FewPreInvoicePrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewPreInvoicePrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPreInvoicePrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPreInvoicePrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewPreInvoicePrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPreInvoicePrint.Properties.MaxLength = 2;
            this.spinEdit_FewPreInvoicePrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_FewPreInvoicePrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewPreInvoicePrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_FewPreInvoicePrint.TabIndex = 21;
            this.spinEdit_FewPreInvoicePrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPreInvoicePrint_EditValueChanged);
            // 
            // labelControl_FewPreInvoicePrint
            // 
            this.labelControl_FewPreInvoicePrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPreInvoicePrint.Appearance.Options.UseFont = true;
            this.labelControl_FewPreInvoicePrint.Location = new System.Drawing.Point(77, 25);
            this.labelControl_FewPreInvoicePrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewPreInvoicePrint.Name = "labelControl_FewPreInvoicePrint";
            this.labelControl_FewPreInvoicePrint.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewPreInvoicePrint.TabIndex = 20;
            this.labelControl_FewPreInvoicePrint.Text = "تعداد چاپ :";
            // 
            // checkEdit_AutoPrintAmaniOut
            // 
            this.checkEdit_AutoPrintAmaniOut.Location = new System.Drawing.Point(153, 47);
            this.checkEdit_AutoPrintAmaniOut.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoPrintAmaniOut.Name = "checkEdit_AutoPrintAmaniOut";
            this.checkEdit_AutoPrintAmaniOut.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoPrintAmaniOut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoPrintAmaniOut.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoPrintAmaniOut.Properties.AutoWidth = true;
            this.checkEdit_AutoPrintAmaniOut.Properties.Caption = "امانی پرداختی";
            this.checkEdit_AutoPrintAmaniOut.Size = new System.Drawing.Size(89, 19);
            this.checkEdit_AutoPrintAmaniOut.TabIndex = 6;
            this.checkEdit_AutoPrintAmaniOut.CheckedChanged += new System.EventHandler(this.checkEdit_AutoPrintAmaniOut_CheckedChanged);
            // 
            // checkEdit_AutoPrintAmaniIn
            // 
            this.checkEdit_AutoPrintAmaniIn.Location = new System.Drawing.Point(156, 69);
            this.checkEdit_AutoPrintAmaniIn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoPrintAmaniIn.Name = "checkEdit_AutoPrintAmaniIn";
            this.checkEdit_AutoPrintAmaniIn.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoPrintAmaniIn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoPrintAmaniIn.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoPrintAmaniIn.Properties.AutoWidth = true;
            this.checkEdit_AutoPrintAmaniIn.Properties.Caption = "امانی دریافتی";
            this.checkEdit_AutoPrintAmaniIn.Size = new System.Drawing.Size(86, 19);
            this.checkEdit_AutoPrintAmaniIn.TabIndex = 5;
            this.checkEdit_AutoPrintAmaniIn.CheckedChanged += new System.EventHandler(this.checkEdit_AutoPrintAmaniIn_CheckedChanged);
            // 
            // checkEdit_AutoPrintPreInvoice
            // 
            this.checkEdit_AutoPrintPreInvoice.Location = new System.Drawing.Point(170, 24);
            this.checkEdit_AutoPrintPreInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoPrintPreInvoice.Name = "checkEdit_AutoPrintPreInvoice";
            this.checkEdit_AutoPrintPreInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoPrintPreInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoPrintPreInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoPrintPreInvoice.Properties.AutoWidth = true;
            this.checkEdit_AutoPrintPreInvoice.Properties.Caption = "پیش فاکتور";
            this.checkEdit_AutoPrintPreInvoice.Size = new System.Drawing.Size(72, 19);
            this.checkEdit_AutoPrintPreInvoice.TabIndex = 0;
            this.checkEdit_AutoPrintPreInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_AutoPrintPreInvoice_CheckedChanged);
            // 
            // PreInvoice_PrintSettingForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 400);
            this.Controls.Add(this.groupControl_InvoicePrintSetting);
            this.Name = "PreInvoice_PrintSettingForm";
            this.Text = "PreInvoice_PrintSettingForm";
            this.Load += new System.EventHandler(this.PreInvoice_PrintSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InvoicePrintSetting)).EndInit();
            this.groupControl_InvoicePrintSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_InvoicePrintSetting)).EndInit();
            this.xtraTabControl_InvoicePrintSetting.ResumeLayout(false);
            this.xtraTabPage_CommonSetting.ResumeLayout(false);
            this.xtraTabPage_CommonSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UnitMali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewAmaniInPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewAmaniOutPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPreInvoicePrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintAmaniOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintAmaniIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintPreInvoice.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
