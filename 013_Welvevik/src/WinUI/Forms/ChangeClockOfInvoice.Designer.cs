namespace Welvevik.WinUI.Forms {
    partial class ChangeClockOfInvoice {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeClockOfInvoice));
            this.timeEdit_OldInvoiceClock = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl1_OldInvoiceClock = new DevExpress.XtraEditors.LabelControl();
            this.timeEdit_CurrentInvoiceClock = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl_CurrentInvoiceClock = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_OldInvoiceClock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_CurrentInvoiceClock.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 105);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(339, 50);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // timeEdit_OldInvoiceClock
            // 
            this.timeEdit_OldInvoiceClock.EditValue = new System.DateTime(2019, 11, 11, 0, 0, 0, 0);
            this.timeEdit_OldInvoiceClock.Location = new System.Drawing.Point(75, 31);
            this.timeEdit_OldInvoiceClock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeEdit_OldInvoiceClock.Name = "timeEdit_OldInvoiceClock";
            this.timeEdit_OldInvoiceClock.Wellenia_ActivePlusMultiKeys = false;
            this.timeEdit_OldInvoiceClock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeEdit_OldInvoiceClock.Properties.Appearance.Options.UseFont = true;
            this.timeEdit_OldInvoiceClock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_OldInvoiceClock.Properties.ReadOnly = true;
            this.timeEdit_OldInvoiceClock.Size = new System.Drawing.Size(86, 20);
            this.timeEdit_OldInvoiceClock.TabIndex = 48;
            // 
            // labelControl1_OldInvoiceClock
            // 
            this.labelControl1_OldInvoiceClock.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1_OldInvoiceClock.Appearance.Options.UseFont = true;
            this.labelControl1_OldInvoiceClock.Location = new System.Drawing.Point(169, 33);
            this.labelControl1_OldInvoiceClock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1_OldInvoiceClock.Name = "labelControl1_OldInvoiceClock";
            this.labelControl1_OldInvoiceClock.Size = new System.Drawing.Size(72, 13);
            this.labelControl1_OldInvoiceClock.TabIndex = 47;
            this.labelControl1_OldInvoiceClock.Text = "زمان ثبت شده :";
            // 
            // timeEdit_CurrentInvoiceClock
            // 
            this.timeEdit_CurrentInvoiceClock.EditValue = new System.DateTime(2019, 11, 11, 0, 0, 0, 0);
            this.timeEdit_CurrentInvoiceClock.Location = new System.Drawing.Point(75, 54);
            this.timeEdit_CurrentInvoiceClock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeEdit_CurrentInvoiceClock.Name = "timeEdit_CurrentInvoiceClock";
            this.timeEdit_CurrentInvoiceClock.Wellenia_ActivePlusMultiKeys = true;
            this.timeEdit_CurrentInvoiceClock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeEdit_CurrentInvoiceClock.Properties.Appearance.Options.UseFont = true;
            this.timeEdit_CurrentInvoiceClock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_CurrentInvoiceClock.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.timeEdit_CurrentInvoiceClock.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEdit_CurrentInvoiceClock.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeEdit_CurrentInvoiceClock.Properties.ValidateOnEnterKey = true;
            this.timeEdit_CurrentInvoiceClock.Size = new System.Drawing.Size(86, 20);
            this.timeEdit_CurrentInvoiceClock.TabIndex = 50;
            // 
            // labelControl_CurrentInvoiceClock
            // 
            this.labelControl_CurrentInvoiceClock.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CurrentInvoiceClock.Appearance.Options.UseFont = true;
            this.labelControl_CurrentInvoiceClock.Location = new System.Drawing.Point(169, 56);
            this.labelControl_CurrentInvoiceClock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CurrentInvoiceClock.Name = "labelControl_CurrentInvoiceClock";
            this.labelControl_CurrentInvoiceClock.Size = new System.Drawing.Size(55, 13);
            this.labelControl_CurrentInvoiceClock.TabIndex = 49;
            this.labelControl_CurrentInvoiceClock.Text = "زمان جدید  :";
            // 
            // ChangeClockOfInvoice
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 155);
            this.Controls.Add(this.timeEdit_CurrentInvoiceClock);
            this.Controls.Add(this.labelControl_CurrentInvoiceClock);
            this.Controls.Add(this.timeEdit_OldInvoiceClock);
            this.Controls.Add(this.labelControl1_OldInvoiceClock);
            this.Name = "ChangeClockOfInvoice";
            this.Text = "ChangeClockOfInvoice";
            this.Load += new System.EventHandler(this.ChangeClockOfInvoice_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl1_OldInvoiceClock, 0);
            this.Controls.SetChildIndex(this.timeEdit_OldInvoiceClock, 0);
            this.Controls.SetChildIndex(this.labelControl_CurrentInvoiceClock, 0);
            this.Controls.SetChildIndex(this.timeEdit_CurrentInvoiceClock, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_OldInvoiceClock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_CurrentInvoiceClock.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TimeEdit timeEdit_OldInvoiceClock;
        private DevExpress.XtraEditors.LabelControl labelControl1_OldInvoiceClock;
        private DevExpress.XtraEditors.TimeEdit timeEdit_CurrentInvoiceClock;
        private DevExpress.XtraEditors.LabelControl labelControl_CurrentInvoiceClock;
    }
}
