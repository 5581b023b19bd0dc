/*
 * A fixed-size dialog edits a heading name: the constructor pre-fills the old name, the confirm
 * handler stores the trimmed entry in _NewSarfaslName, and FormClosing cancels closing whenever
 * that handler flagged blank input. The _ERROR flag is the state shared between the button
 * handlers and FormClosing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public class SarfaslNameEditForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Stays null until a non-blank name is confirmed; for example "  Cash " is stored as
        /// "Cash".
        /// </summary>
        public string _NewSarfaslName = null;
        private bool _ERROR = false;

        private IContainer components;
        private TextEdit textEdit_SarfaslName;
        private LabelControl labelControl_SarfaslName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public SarfaslNameEditForm(string _OldName)
        {
            InitializeComponent();
            this.Text = "اصلاح نام سرفصل";

            textEdit_SarfaslName.Text = _OldName;
            textEdit_SarfaslName.Select();
        }

        #region FORM EVENTS

        private void SarfaslNameEditForm_Load(object sender, EventArgs e)
        {
            // The test is > 0, so "TopMost" sets TopMost only when it appears after the first
            // character of _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

        #endregion

        #region CONTROL EVENTS

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _ERROR = false; //بدون این خط اگر دوباره وارد این فرم شویم متغییر ارور مقدار قبلی را نگه میدارد

            // Whitespace-only input also counts as empty after trimming.
            if (textEdit_SarfaslName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SarfaslName, "لطفا نام سرفصل را وارد نمایید");
                _ERROR = true;
                return;
            }

            _NewSarfaslName = textEdit_SarfaslName.Text.Trim();
        }

        private void SarfaslNameEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is cleared after use so that one blocked close does not block the next
            // attempt.
            e.Cancel = _ERROR;
            _ERROR = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _ERROR = false; //بدون این خط اگر دوباره وارد این فرم شویم متغییر ارور مقدار قبلی را نگه میدارد
        }

        #endregion

        #region DESIGNER

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SarfaslNameEditForm));
            this.textEdit_SarfaslName = new TextEdit();
            this.labelControl_SarfaslName = new LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)(this.textEdit_SarfaslName.Properties)).BeginInit();
            ((ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new Point(0, 82);
            this.panelControl_Bottom.Margin = new Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new Size(585, 53);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new EventHandler(this.simpleButton_Taeed_Click);
            // 
            // textEdit_SarfaslName
            // 
            this.textEdit_SarfaslName.Location = new Point(14, 32);
            this.textEdit_SarfaslName.Margin = new Padding(3, 2, 3, 2);
            this.textEdit_SarfaslName.Name = "textEdit_SarfaslName";
            this.textEdit_SarfaslName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SarfaslName.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SarfaslName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SarfaslName.Properties.MaxLength = 60;
            this.textEdit_SarfaslName.Size = new Size(465, 20);
            this.textEdit_SarfaslName.TabIndex = 9;
            // 
            // labelControl_SarfaslName
            // 
            this.labelControl_SarfaslName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarfaslName.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslName.Location = new Point(484, 34);
            this.labelControl_SarfaslName.Margin = new Padding(3, 2, 3, 2);
            this.labelControl_SarfaslName.Name = "labelControl_SarfaslName";
            this.labelControl_SarfaslName.Size = new Size(91, 13);
            this.labelControl_SarfaslName.TabIndex = 8;
            this.labelControl_SarfaslName.Text = "اصلاح نام سرفصل :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // SarfaslNameEditForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(585, 135);
            this.Controls.Add(this.textEdit_SarfaslName);
            this.Controls.Add(this.labelControl_SarfaslName);
            this.Name = "SarfaslNameEditForm";
            this.Text = "SarfaslNameEditForm";
            this.FormClosing += new FormClosingEventHandler(this.SarfaslNameEditForm_FormClosing);
            this.Load += new EventHandler(this.SarfaslNameEditForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_SarfaslName, 0);
            this.Controls.SetChildIndex(this.textEdit_SarfaslName, 0);
            ((ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)(this.textEdit_SarfaslName.Properties)).EndInit();
            ((ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
