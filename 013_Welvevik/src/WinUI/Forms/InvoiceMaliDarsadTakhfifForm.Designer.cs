namespace Welvevik.WinUI.Forms
{
    partial class InvoiceMaliDarsadTakhfifForm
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
            this.components = new System.ComponentModel.Container();
            this.labelControl_DarsadTakhfif = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_DarsadTakhfif = new DevExpress.XtraEditors.SpinEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.SuspendLayout();
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_DarsadTakhfif
            // 
            this.labelControl_DarsadTakhfif.Location = new System.Drawing.Point(180, 22);
            this.labelControl_DarsadTakhfif.Name = "labelControl_DarsadTakhfif";
            this.labelControl_DarsadTakhfif.Text = "درصد تخفیف :";
            // 
            // spinEdit_DarsadTakhfif
            // 
            this.spinEdit_DarsadTakhfif.Location = new System.Drawing.Point(40, 19);
            this.spinEdit_DarsadTakhfif.Name = "spinEdit_DarsadTakhfif";
            this.spinEdit_DarsadTakhfif.Size = new System.Drawing.Size(130, 20);
            this.spinEdit_DarsadTakhfif.TabIndex = 0;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // InvoiceMaliDarsadTakhfifForm
            // 
            this.ClientSize = new System.Drawing.Size(270, 120);
            this.Controls.Add(this.spinEdit_DarsadTakhfif);
            this.Controls.Add(this.labelControl_DarsadTakhfif);
            this.Name = "InvoiceMaliDarsadTakhfifForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.InvoiceMaliDarsadTakhfifForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_DarsadTakhfif;
        private DevExpress.XtraEditors.SpinEdit spinEdit_DarsadTakhfif;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
