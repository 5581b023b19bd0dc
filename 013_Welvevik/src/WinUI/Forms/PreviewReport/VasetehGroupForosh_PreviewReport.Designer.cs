namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class VasetehGroupForosh_PreviewReport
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
            this.labelControl_Mabayn1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_Mabayn2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_User = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_User = new DevExpress.XtraEditors.LookUpEdit();
            this.stiReport_VasetehGroupForosh = new Stimulsoft.Report.StiReport();
            this.SuspendLayout();
            // 
            // buttons
            // 
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            this.simpleButton_ShowListi.Visible = false;
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl_Mabayn1);
            this.xtraTabPage1.Controls.Add(this.dateEdit_Mabayn1);
            this.xtraTabPage1.Controls.Add(this.labelControl_Mabayn2);
            this.xtraTabPage1.Controls.Add(this.dateEdit_Mabayn2);
            this.xtraTabPage1.Controls.Add(this.labelControl_User);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_User);
            // 
            // labelControl_Mabayn1
            // 
            this.labelControl_Mabayn1.Location = new System.Drawing.Point(501, 120);
            this.labelControl_Mabayn1.Name = "labelControl_Mabayn1";
            this.labelControl_Mabayn1.Text = "از تاریخ :";
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(401, 117);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_Mabayn1.TabIndex = 0;
            // 
            // labelControl_Mabayn2
            // 
            this.labelControl_Mabayn2.Location = new System.Drawing.Point(356, 120);
            this.labelControl_Mabayn2.Name = "labelControl_Mabayn2";
            this.labelControl_Mabayn2.Text = "تا تاریخ :";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(256, 117);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_Mabayn2.TabIndex = 1;
            // 
            // labelControl_User
            // 
            this.labelControl_User.Location = new System.Drawing.Point(501, 155);
            this.labelControl_User.Name = "labelControl_User";
            this.labelControl_User.Text = "کاربر :";
            // 
            // lookUpEdit_User
            // 
            this.lookUpEdit_User.Location = new System.Drawing.Point(256, 152);
            this.lookUpEdit_User.Name = "lookUpEdit_User";
            this.lookUpEdit_User.Size = new System.Drawing.Size(239, 20);
            this.lookUpEdit_User.TabIndex = 2;
            // 
            // stiReport_VasetehGroupForosh
            // 
            this.stiReport_VasetehGroupForosh.ReportName = "VasetehGroupForosh";
            // 
            // VasetehGroupForosh_PreviewReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 332);
            this.Name = "VasetehGroupForosh_PreviewReport";
            this.Text = "VasetehGroupForosh_PreviewReport";
            this.Load += new System.EventHandler(this.VasetehGroupForosh_PreviewReport_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Mabayn1;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_Mabayn2;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.LabelControl labelControl_User;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_User;
        private Stimulsoft.Report.StiReport stiReport_VasetehGroupForosh;
    }
}
