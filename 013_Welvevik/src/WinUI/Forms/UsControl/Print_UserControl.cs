/*
 * Edits this machine's printer settings: the default printer and paper names, plus options for
 * checking the printer queue. Each value is stored through MyPcDefaultDA under the trimmed,
 * lowercased host name. On load, the stored values fill both the editors and the public
 * PrinterSetting_DATA object. After that, every edit or dialog choice updates that object and
 * writes the value back at once, so there is no separate save step.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;

namespace Welvevik.WinUI.Forms.UsControl
{
    public class Print_UserControl : myBaseUserControl
    {
        public Print_UserControl()
        {
            this.InitializeComponent();
            // These objects are created after InitializeComponent. The spin editors there get
            // their start value before their change handlers are attached, so no handler runs
            // before these exist.
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.PrinterSetting_DATA = new PrinterSettingDATA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
        }

        private void Print_UserControl_Load(object sender, EventArgs e)
        {
            // Every read and write here uses the same key: the host name, trimmed and lowercased.
            // Settings therefore stay per machine and do not depend on letter case.
            this.textEdit_PrinterName.Text = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            this.textEdit_PaperName.Text = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // The two numeric settings are read as integers through GetIdByName.
            this.PrinterSetting_DATA.CheckForPrinterQueue = this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CheckForPrinterQueue");
            this.PrinterSetting_DATA.PrinterQueueTimer = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "PrinterQueueTimer");
            this.PrinterSetting_DATA.MaxDocPrinterQueue = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "MaxDocPrinterQueue");
            // Marks the settings object as filled from storage.
            this.PrinterSetting_DATA.Entered = true;
            this.PrinterSetting_DATA.MyPrinterName = this.textEdit_PrinterName.Text;
            this.PrinterSetting_DATA.MyPaperName = this.textEdit_PaperName.Text;
            // The change handlers are already wired, so assigning these editors can raise them.
            // Each handler then writes the value it just loaded back to storage.
            this.checkEdit_CheckForPrinterQueue.Checked = this.PrinterSetting_DATA.CheckForPrinterQueue;
            this.spinEdit_PrinterQueueTimer.Value = (decimal)this.PrinterSetting_DATA.PrinterQueueTimer;
            this.spinEdit_MaxDocPrinterQueue.Value = (decimal)this.PrinterSetting_DATA.MaxDocPrinterQueue;
            string tag_CODE = HomePageForm.TAG_CODE;
            // For these HomePageForm.TAG_CODE values, the queue-control group is hidden. The
            // loaded queue values still stay in PrinterSetting_DATA.
            if (tag_CODE == "10" || tag_CODE == "11" || tag_CODE == "20" || tag_CODE == "21")
            {
                this.groupControl_ControlPrinterQueue.Visible = false;
            }
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // This overrides the designer's UseEXDialog = true before each display.
            this.printDialog1.UseEXDialog = false;
            this.printDialog1.ShowNetwork = true;
            // Nothing changes or is saved unless the dialog returns OK.
            if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.textEdit_PrinterName.Text = this.printDialog1.PrinterSettings.PrinterName;
                // The paper name comes from the chosen printer's default page settings.
                this.textEdit_PaperName.Text = this.printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                this.PrinterSetting_DATA.MyPrinterName = this.textEdit_PrinterName.Text;
                this.PrinterSetting_DATA.MyPaperName = this.textEdit_PaperName.Text;
                // Both names are written to storage right away.
                this.m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", this.PrinterSetting_DATA.MyPrinterName);
                this.m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", this.PrinterSetting_DATA.MyPaperName);
            }
        }

        private void checkEdit_CheckForPrinterQueue_CheckedChanged(object sender, EventArgs e)
        {
            this.PrinterSetting_DATA.CheckForPrinterQueue = this.checkEdit_CheckForPrinterQueue.Checked;
            this.m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "CheckForPrinterQueue", this.PrinterSetting_DATA.CheckForPrinterQueue);
        }

        private void spinEdit_PrinterQueueTimer_EditValueChanged(object sender, EventArgs e)
        {
            // The mask "n0" and the range 1–3600 keep the value whole, so the conversion to int
            // keeps it as it is.
            this.PrinterSetting_DATA.PrinterQueueTimer = Convert.ToInt32(this.spinEdit_PrinterQueueTimer.Value);
            this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "PrinterQueueTimer", this.PrinterSetting_DATA.PrinterQueueTimer);
        }

        private void spinEdit_MaxDocPrinterQueue_EditValueChanged(object sender, EventArgs e)
        {
            // The range here is 1–50, with the same whole-number mask as the timer.
            this.PrinterSetting_DATA.MaxDocPrinterQueue = Convert.ToInt32(this.spinEdit_MaxDocPrinterQueue.Value);
            this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "MaxDocPrinterQueue", this.PrinterSetting_DATA.MaxDocPrinterQueue);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Print_UserControl));
            this.groupControl_DefaultPrinter = new GroupControl();
            this.textEdit_PrinterName = new TextEdit();
            this.textEdit_PaperName = new TextEdit();
            this.labelControl_PrinterName = new LabelControl();
            this.labelControl_PaperName = new LabelControl();
            this.simpleButton_SelectPrinter = new SimpleButton();
            this.groupControl_ControlPrinterQueue = new GroupControl();
            this.spinEdit_MaxDocPrinterQueue = new SpinEdit();
            this.labelControl_PrinterQueueTimer2 = new LabelControl();
            this.spinEdit_PrinterQueueTimer = new SpinEdit();
            this.checkEdit_CheckForPrinterQueue = new CheckEdit();
            this.labelControl_PrinterQueueTimer = new LabelControl();
            this.labelControl_MaxDocPrinterQueue = new LabelControl();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            ((ISupportInitialize)this.groupControl_DefaultPrinter).BeginInit();
            this.groupControl_DefaultPrinter.SuspendLayout();
            ((ISupportInitialize)this.textEdit_PrinterName.Properties).BeginInit();
            ((ISupportInitialize)this.textEdit_PaperName.Properties).BeginInit();
            ((ISupportInitialize)this.groupControl_ControlPrinterQueue).BeginInit();
            this.groupControl_ControlPrinterQueue.SuspendLayout();
            ((ISupportInitialize)this.spinEdit_MaxDocPrinterQueue.Properties).BeginInit();
            ((ISupportInitialize)this.spinEdit_PrinterQueueTimer.Properties).BeginInit();
            ((ISupportInitialize)this.checkEdit_CheckForPrinterQueue.Properties).BeginInit();
            base.SuspendLayout();
            this.groupControl_DefaultPrinter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupControl_DefaultPrinter.AppearanceCaption.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupControl_DefaultPrinter.AppearanceCaption.Options.UseFont = true;
            this.groupControl_DefaultPrinter.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_DefaultPrinter.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_DefaultPrinter.Controls.Add(this.textEdit_PrinterName);
            this.groupControl_DefaultPrinter.Controls.Add(this.textEdit_PaperName);
            this.groupControl_DefaultPrinter.Controls.Add(this.labelControl_PrinterName);
            this.groupControl_DefaultPrinter.Controls.Add(this.labelControl_PaperName);
            this.groupControl_DefaultPrinter.Controls.Add(this.simpleButton_SelectPrinter);
            this.groupControl_DefaultPrinter.Location = new Point(78, 9);
            this.groupControl_DefaultPrinter.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_DefaultPrinter.Name = "groupControl_DefaultPrinter";
            this.groupControl_DefaultPrinter.Size = new Size(452, 100);
            this.groupControl_DefaultPrinter.TabIndex = 76;
            this.groupControl_DefaultPrinter.Text = "تنظیمات چاپگر پیش فرض";
            this.textEdit_PrinterName.EditValue = "";
            this.textEdit_PrinterName.Location = new Point(36, 28);
            this.textEdit_PrinterName.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_PrinterName.Name = "textEdit_PrinterName";
            this.textEdit_PrinterName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PrinterName.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PrinterName.Properties.MaxLength = 50;
            this.textEdit_PrinterName.Properties.ReadOnly = true;
            this.textEdit_PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PrinterName.Size = new Size(230, 20);
            this.textEdit_PrinterName.TabIndex = 68;
            this.textEdit_PaperName.EditValue = "";
            this.textEdit_PaperName.Location = new Point(36, 49);
            this.textEdit_PaperName.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_PaperName.Name = "textEdit_PaperName";
            this.textEdit_PaperName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PaperName.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textEdit_PaperName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PaperName.Properties.MaxLength = 50;
            this.textEdit_PaperName.Properties.ReadOnly = true;
            this.textEdit_PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PaperName.Size = new Size(230, 20);
            this.textEdit_PaperName.TabIndex = 67;
            this.labelControl_PrinterName.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            this.labelControl_PrinterName.Location = new Point(270, 31);
            this.labelControl_PrinterName.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PrinterName.Name = "labelControl_PrinterName";
            this.labelControl_PrinterName.Size = new Size(47, 13);
            this.labelControl_PrinterName.TabIndex = 61;
            this.labelControl_PrinterName.Text = "نام چاپگر :";
            this.labelControl_PaperName.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl_PaperName.Appearance.Options.UseFont = true;
            this.labelControl_PaperName.Location = new Point(270, 51);
            this.labelControl_PaperName.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PaperName.Name = "labelControl_PaperName";
            this.labelControl_PaperName.Size = new Size(55, 13);
            this.labelControl_PaperName.TabIndex = 66;
            this.labelControl_PaperName.Text = "اندازه کاغذ :";
            this.simpleButton_SelectPrinter.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = (Image)resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image");
            this.simpleButton_SelectPrinter.Location = new Point(333, 30);
            this.simpleButton_SelectPrinter.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_SelectPrinter.Name = "simpleButton_SelectPrinter";
            this.simpleButton_SelectPrinter.Size = new Size(100, 36);
            this.simpleButton_SelectPrinter.TabIndex = 63;
            this.simpleButton_SelectPrinter.Text = "انتخاب چاپگر";
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            this.groupControl_ControlPrinterQueue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupControl_ControlPrinterQueue.AppearanceCaption.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupControl_ControlPrinterQueue.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ControlPrinterQueue.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ControlPrinterQueue.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ControlPrinterQueue.Controls.Add(this.spinEdit_MaxDocPrinterQueue);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.labelControl_PrinterQueueTimer2);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.spinEdit_PrinterQueueTimer);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.checkEdit_CheckForPrinterQueue);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.labelControl_PrinterQueueTimer);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.labelControl_MaxDocPrinterQueue);
            this.groupControl_ControlPrinterQueue.Location = new Point(78, 114);
            this.groupControl_ControlPrinterQueue.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_ControlPrinterQueue.Name = "groupControl_ControlPrinterQueue";
            this.groupControl_ControlPrinterQueue.Size = new Size(452, 136);
            this.groupControl_ControlPrinterQueue.TabIndex = 77;
            this.groupControl_ControlPrinterQueue.Text = "کنترل صف چاپگر ها";
            this.spinEdit_MaxDocPrinterQueue.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEdit_MaxDocPrinterQueue.Location = new Point(76, 71);
            this.spinEdit_MaxDocPrinterQueue.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_MaxDocPrinterQueue.Name = "spinEdit_MaxDocPrinterQueue";
            this.spinEdit_MaxDocPrinterQueue.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_MaxDocPrinterQueue.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.spinEdit_MaxDocPrinterQueue.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_MaxDocPrinterQueue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_MaxDocPrinterQueue.Properties.Mask.EditMask = "n0";
            this.spinEdit_MaxDocPrinterQueue.Properties.MaxLength = 2;
            this.spinEdit_MaxDocPrinterQueue.Properties.MaxValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.spinEdit_MaxDocPrinterQueue.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEdit_MaxDocPrinterQueue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_MaxDocPrinterQueue.Size = new Size(41, 20);
            this.spinEdit_MaxDocPrinterQueue.TabIndex = 78;
            this.spinEdit_MaxDocPrinterQueue.EditValueChanged += new System.EventHandler(this.spinEdit_MaxDocPrinterQueue_EditValueChanged);
            this.labelControl_PrinterQueueTimer2.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl_PrinterQueueTimer2.Appearance.Options.UseFont = true;
            this.labelControl_PrinterQueueTimer2.Location = new Point(286, 54);
            this.labelControl_PrinterQueueTimer2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PrinterQueueTimer2.Name = "labelControl_PrinterQueueTimer2";
            this.labelControl_PrinterQueueTimer2.Size = new Size(19, 13);
            this.labelControl_PrinterQueueTimer2.TabIndex = 77;
            this.labelControl_PrinterQueueTimer2.Text = "ثانیه";
            this.spinEdit_PrinterQueueTimer.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEdit_PrinterQueueTimer.Location = new Point(308, 51);
            this.spinEdit_PrinterQueueTimer.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_PrinterQueueTimer.Name = "spinEdit_PrinterQueueTimer";
            this.spinEdit_PrinterQueueTimer.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_PrinterQueueTimer.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.spinEdit_PrinterQueueTimer.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_PrinterQueueTimer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_PrinterQueueTimer.Properties.Mask.EditMask = "n0";
            this.spinEdit_PrinterQueueTimer.Properties.MaxLength = 4;
            this.spinEdit_PrinterQueueTimer.Properties.MaxValue = new decimal(new int[] { 3600, 0, 0, 0 });
            this.spinEdit_PrinterQueueTimer.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEdit_PrinterQueueTimer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_PrinterQueueTimer.Size = new Size(41, 20);
            this.spinEdit_PrinterQueueTimer.TabIndex = 76;
            this.spinEdit_PrinterQueueTimer.EditValueChanged += new System.EventHandler(this.spinEdit_PrinterQueueTimer_EditValueChanged);
            this.checkEdit_CheckForPrinterQueue.Location = new Point(217, 30);
            this.checkEdit_CheckForPrinterQueue.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_CheckForPrinterQueue.Name = "checkEdit_CheckForPrinterQueue";
            this.checkEdit_CheckForPrinterQueue.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_CheckForPrinterQueue.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkEdit_CheckForPrinterQueue.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CheckForPrinterQueue.Properties.Caption = "کنترل صف چاپگرها در فرم فاکتور فعال گردد";
            this.checkEdit_CheckForPrinterQueue.Size = new Size(194, 19);
            this.checkEdit_CheckForPrinterQueue.TabIndex = 75;
            this.checkEdit_CheckForPrinterQueue.CheckedChanged += new System.EventHandler(this.checkEdit_CheckForPrinterQueue_CheckedChanged);
            this.labelControl_PrinterQueueTimer.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl_PrinterQueueTimer.Appearance.Options.UseFont = true;
            this.labelControl_PrinterQueueTimer.Location = new Point(354, 55);
            this.labelControl_PrinterQueueTimer.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PrinterQueueTimer.Name = "labelControl_PrinterQueueTimer";
            this.labelControl_PrinterQueueTimer.Size = new Size(55, 13);
            this.labelControl_PrinterQueueTimer.TabIndex = 61;
            this.labelControl_PrinterQueueTimer.Text = "زمان کنترل :";
            this.labelControl_MaxDocPrinterQueue.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl_MaxDocPrinterQueue.Appearance.Options.UseFont = true;
            this.labelControl_MaxDocPrinterQueue.Location = new Point(122, 73);
            this.labelControl_MaxDocPrinterQueue.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MaxDocPrinterQueue.Name = "labelControl_MaxDocPrinterQueue";
            this.labelControl_MaxDocPrinterQueue.Size = new Size(311, 13);
            this.labelControl_MaxDocPrinterQueue.TabIndex = 66;
            this.labelControl_MaxDocPrinterQueue.Text = "بعد از چند سند ناقص مانده در صف چاپگر ، هشدار نمایش داده شود :";
            this.printDialog1.UseEXDialog = true;
            this.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.groupControl_ControlPrinterQueue);
            base.Controls.Add(this.groupControl_DefaultPrinter);
            base.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            base.Name = "Print_UserControl";
            base.Size = new Size(539, 518);
            base.Load += new System.EventHandler(this.Print_UserControl_Load);
            ((ISupportInitialize)this.groupControl_DefaultPrinter).EndInit();
            this.groupControl_DefaultPrinter.ResumeLayout(false);
            this.groupControl_DefaultPrinter.PerformLayout();
            ((ISupportInitialize)this.textEdit_PrinterName.Properties).EndInit();
            ((ISupportInitialize)this.textEdit_PaperName.Properties).EndInit();
            ((ISupportInitialize)this.groupControl_ControlPrinterQueue).EndInit();
            this.groupControl_ControlPrinterQueue.ResumeLayout(false);
            this.groupControl_ControlPrinterQueue.PerformLayout();
            ((ISupportInitialize)this.spinEdit_MaxDocPrinterQueue.Properties).EndInit();
            ((ISupportInitialize)this.spinEdit_PrinterQueueTimer.Properties).EndInit();
            ((ISupportInitialize)this.checkEdit_CheckForPrinterQueue.Properties).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Public, so the control's host can read the current settings. It always mirrors the
        /// editors after load.
        /// </summary>
        public PrinterSettingDATA PrinterSetting_DATA;

        private MyPcDefaultDA m_MyPcDefaultDA;

        private SoftwareSettingDA m_SoftwareSettingDA;

        private IContainer components = null;

        private GroupControl groupControl_DefaultPrinter;

        private TextEdit textEdit_PrinterName;

        private TextEdit textEdit_PaperName;

        private LabelControl labelControl_PrinterName;

        private LabelControl labelControl_PaperName;

        private SimpleButton simpleButton_SelectPrinter;

        private GroupControl groupControl_ControlPrinterQueue;

        private LabelControl labelControl_PrinterQueueTimer;

        private LabelControl labelControl_MaxDocPrinterQueue;

        private CheckEdit checkEdit_CheckForPrinterQueue;

        private SpinEdit spinEdit_MaxDocPrinterQueue;

        private LabelControl labelControl_PrinterQueueTimer2;

        private SpinEdit spinEdit_PrinterQueueTimer;

        private System.Windows.Forms.PrintDialog printDialog1;
    }
}
