namespace Welvevik.WinUI.Forms
{
    partial class ExpenseCenterForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpenseCenterForm));
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ExpenseCenterName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ExpenseCenterName = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ExpenseCenterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 120);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(381, 51);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(52, 54);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(203, 20);
            this.lookUpEdit_Customer.TabIndex = 38;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(261, 57);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(63, 13);
            this.labelControl_Customer.TabIndex = 37;
            this.labelControl_Customer.Text = "طرف حساب :";
            // 
            // labelControl_ExpenseCenterName
            // 
            this.labelControl_ExpenseCenterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ExpenseCenterName.Appearance.Options.UseFont = true;
            this.labelControl_ExpenseCenterName.Location = new System.Drawing.Point(261, 33);
            this.labelControl_ExpenseCenterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ExpenseCenterName.Name = "labelControl_ExpenseCenterName";
            this.labelControl_ExpenseCenterName.Size = new System.Drawing.Size(73, 13);
            this.labelControl_ExpenseCenterName.TabIndex = 36;
            this.labelControl_ExpenseCenterName.Text = "نام مرکز هزینه :";
            // 
            // textEdit_ExpenseCenterName
            // 
            this.textEdit_ExpenseCenterName.Location = new System.Drawing.Point(52, 31);
            this.textEdit_ExpenseCenterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ExpenseCenterName.Name = "textEdit_ExpenseCenterName";
            this.textEdit_ExpenseCenterName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ExpenseCenterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ExpenseCenterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ExpenseCenterName.Properties.MaxLength = 60;
            this.textEdit_ExpenseCenterName.Size = new System.Drawing.Size(203, 20);
            this.textEdit_ExpenseCenterName.TabIndex = 35;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ExpenseCenterForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 171);
            this.Controls.Add(this.lookUpEdit_Customer);
            this.Controls.Add(this.labelControl_Customer);
            this.Controls.Add(this.labelControl_ExpenseCenterName);
            this.Controls.Add(this.textEdit_ExpenseCenterName);
            this.Name = "ExpenseCenterForm";
            this.Text = "ExpenseCenterForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExpenseCenterForm_FormClosing);
            this.Load += new System.EventHandler(this.ExpenseCenterForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_ExpenseCenterName, 0);
            this.Controls.SetChildIndex(this.labelControl_ExpenseCenterName, 0);
            this.Controls.SetChildIndex(this.labelControl_Customer, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Customer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ExpenseCenterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_ExpenseCenterName;
        private DevExpress.XtraEditors.TextEdit textEdit_ExpenseCenterName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
