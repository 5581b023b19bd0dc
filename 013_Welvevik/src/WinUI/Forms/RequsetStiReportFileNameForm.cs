/*
 * Asks for a report file name for the given report key and keeps the dialog open until the name
 * can be used. The confirm click trims the text, appends ".mrt", and sets _Error if the text is
 * empty, if StiUserReportDA already has that name for this key, or if a file of that name exists
 * in the Report folder under the startup path. FormClosing cancels the close while _Error is set
 * and then clears it, so one rejected click blocks one close. The caller reads the name from
 * myReportFileName.
 */
namespace Welvevik.WinUI.Forms
{
    using DevExpress.XtraEditors;
    using Welvevik.MODEL.DA;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;

    public class RequsetStiReportFileNameForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Holds the trimmed text plus ".mrt". It is set on every confirm click, including clicks
        /// that are rejected.
        /// </summary>
        public string myReportFileName;
        private bool _Error;
        private IContainer components;
        private LabelControl labelControl1;
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        private string myReportKey;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private TextEdit textEdit_stiReportFileName;

        public RequsetStiReportFileNameForm(string reportKey)
        {
            this.InitializeComponent();
            this.m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            this.Text = "نام فایل گزارش";
            this.myReportKey = reportKey;
            this.textEdit_stiReportFileName.Select();
        }

        private void RequsetStiReportFileNameForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = this._Error;
            this._Error = false;
        }

        private void RequsetStiReportFileNameForm_Load(object sender, EventArgs e)
        {
            // Because the test is "> 0", TopMost is set only when "TopMost" appears after the
            // first character of _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                base.TopMost = true;
            }
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            this._Error = false;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            this._Error = false;
            // Convert.ToString returns an empty string for a null EditValue, so a box that was
            // never filled counts as empty here.
            if (Convert.ToString(this.textEdit_stiReportFileName.EditValue).Trim() == "")
            {
                this._Error = true;
                this.dxErrorProvider1.SetError(this.textEdit_stiReportFileName, "لطفا نام فایل را وارد نمایید");
            }
            // For example, "  Sales " becomes "Sales.mrt".
            this.myReportFileName = Convert.ToString(this.textEdit_stiReportFileName.EditValue).Trim() + ".mrt";
            if (this.m_StiUserReportDA.GetByReportName(this.myReportKey, this.myReportFileName) != null)
            {
                this._Error = true;
                XtraMessageBox.Show("کاربر گرامی :\n\nاز این نام قبلا برای این گزارش استفاده شده است ، لطفا از نام دیگری استفاده نمایید .", "نام تکراری", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // The path is built by string concatenation, for example <startup>\Report\Sales.mrt.
            // This check and the lookup above can both set the flag, and each shows its own
            // message.
            if (File.Exists(Application.StartupPath + @"\Report\" + this.myReportFileName))
            {
                this._Error = true;
                XtraMessageBox.Show("کاربر گرامی :\n\nاین فایل در مسیر نرم افزار وجود دارد ، لطفا از نام دیگری استفاده نمایید .", "نام تکراری", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RequsetStiReportFileNameForm));
            this.labelControl1 = new LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.textEdit_stiReportFileName = new TextEdit();
            ((ISupportInitialize) this.panelControl_Bottom).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize) this.dxErrorProvider1).BeginInit();
            ((ISupportInitialize) this.textEdit_stiReportFileName.Properties).BeginInit();
            base.SuspendLayout();
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 70);
            this.panelControl_Bottom.Margin = new Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(503, 51);
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = (System.Drawing.Image) resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            this.simpleButton_Enseraf.Click += new EventHandler(this.simpleButton_Enseraf_Click);
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = (System.Drawing.Image) resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            this.simpleButton_Taeed.Click += new EventHandler(this.simpleButton_Taeed_Click);
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(417, 37);
            this.labelControl1.Margin = new Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "نام فایل :";
            this.dxErrorProvider1.ContainerControl = this;
            this.textEdit_stiReportFileName.Location = new System.Drawing.Point(22, 34);
            this.textEdit_stiReportFileName.Margin = new Padding(3, 2, 3, 2);
            this.textEdit_stiReportFileName.Name = "textEdit_stiReportFileName";
            this.textEdit_stiReportFileName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_stiReportFileName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textEdit_stiReportFileName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_stiReportFileName.Properties.MaxLength = 50;
            this.textEdit_stiReportFileName.RightToLeft = RightToLeft.No;
            this.textEdit_stiReportFileName.Size = new System.Drawing.Size(389, 20);
            this.textEdit_stiReportFileName.TabIndex = 4;
            base.AcceptButton = this.simpleButton_Taeed;
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(503, 121);
            base.Controls.Add(this.textEdit_stiReportFileName);
            base.Controls.Add(this.labelControl1);
            base.Name = "RequsetStiReportFileNameForm";
            this.Text = "RequsetStiReportFileNameForm";
            this.FormClosing += new FormClosingEventHandler(this.RequsetStiReportFileNameForm_FormClosing);
            this.Load += new EventHandler(this.RequsetStiReportFileNameForm_Load);
            base.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            base.Controls.SetChildIndex(this.labelControl1, 0);
            base.Controls.SetChildIndex(this.textEdit_stiReportFileName, 0);
            ((ISupportInitialize) this.panelControl_Bottom).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize) this.dxErrorProvider1).EndInit();
            ((ISupportInitialize) this.textEdit_stiReportFileName.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
