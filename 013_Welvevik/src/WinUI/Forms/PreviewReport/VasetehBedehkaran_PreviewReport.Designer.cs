namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class VasetehBedehkaran_PreviewReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl_Vaseteh = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.stiReport_VasetehBedehkaran = new Stimulsoft.Report.StiReport();
            this.SuspendLayout();
            // 
            // buttons
            // 
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            this.simpleButton_ShowListi.Visible = false;
            this.simpleButton_AdvancedForm.Visible = false;
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl_Vaseteh);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Vaseteh);
            // 
            // labelControl_Vaseteh
            // 
            this.labelControl_Vaseteh.Location = new System.Drawing.Point(501, 126);
            this.labelControl_Vaseteh.Name = "labelControl_Vaseteh";
            this.labelControl_Vaseteh.Text = "انتخاب واسطه :";
            // 
            // lookUpEdit_Vaseteh
            // 
            this.lookUpEdit_Vaseteh.Location = new System.Drawing.Point(256, 124);
            this.lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
            this.lookUpEdit_Vaseteh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Vaseteh.Size = new System.Drawing.Size(239, 20);
            this.lookUpEdit_Vaseteh.TabIndex = 0;
            // 
            // stiReport_VasetehBedehkaran
            // 
            this.stiReport_VasetehBedehkaran.ReportName = "VasetehBedehkaran";
            // 
            // VasetehBedehkaran_PreviewReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 332);
            this.Name = "VasetehBedehkaran_PreviewReport";
            this.Text = "VasetehBedehkaran_PreviewReport";
            this.Load += new System.EventHandler(this.VasetehBedehkaran_PreviewReport_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Vaseteh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Vaseteh;
        private Stimulsoft.Report.StiReport stiReport_VasetehBedehkaran;
    }
}
