namespace Welvevik.WinUI.Forms
{
    partial class DeskNumberForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeskNumberForm));
            this.textEdit_FewGuest = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FewGuest = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Location = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Location = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Location = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DeskNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DeskNumber = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FewGuest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeskNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 86);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(338, 54);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.TabIndex = 3;
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.TabIndex = 2;
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // textEdit_FewGuest
            // 
            this.textEdit_FewGuest.EnterMoveNextControl = true;
            this.textEdit_FewGuest.Location = new System.Drawing.Point(128, 60);
            this.textEdit_FewGuest.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textEdit_FewGuest.Name = "textEdit_FewGuest";
            this.textEdit_FewGuest.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FewGuest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FewGuest.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FewGuest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FewGuest.Size = new System.Drawing.Size(87, 20);
            this.textEdit_FewGuest.TabIndex = 1;
            this.textEdit_FewGuest.EditValueChanged += new System.EventHandler(this.textEdit_FewGuest_EditValueChanged);
            this.textEdit_FewGuest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_FewGuest_KeyPress);
            // 
            // labelControl_FewGuest
            // 
            this.labelControl_FewGuest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewGuest.Appearance.Options.UseFont = true;
            this.labelControl_FewGuest.Location = new System.Drawing.Point(220, 63);
            this.labelControl_FewGuest.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl_FewGuest.Name = "labelControl_FewGuest";
            this.labelControl_FewGuest.Size = new System.Drawing.Size(62, 13);
            this.labelControl_FewGuest.TabIndex = 80;
            this.labelControl_FewGuest.Text = "تعداد مهمان :";
            // 
            // simpleButton_Location
            // 
            this.simpleButton_Location.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Location.Appearance.Options.UseFont = true;
            this.simpleButton_Location.Location = new System.Drawing.Point(19, 15);
            this.simpleButton_Location.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.simpleButton_Location.Name = "simpleButton_Location";
            this.simpleButton_Location.Size = new System.Drawing.Size(24, 19);
            this.simpleButton_Location.TabIndex = 79;
            this.simpleButton_Location.Text = "...";
            this.simpleButton_Location.Click += new System.EventHandler(this.simpleButton_Location_Click);
            // 
            // lookUpEdit_Location
            // 
            this.lookUpEdit_Location.Location = new System.Drawing.Point(48, 15);
            this.lookUpEdit_Location.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lookUpEdit_Location.Name = "lookUpEdit_Location";
            this.lookUpEdit_Location.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Location.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Location.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Location.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Location.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Location.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Location.Size = new System.Drawing.Size(167, 20);
            this.lookUpEdit_Location.TabIndex = 78;
            this.lookUpEdit_Location.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Location_QueryPopUp);
            this.lookUpEdit_Location.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Location_KeyPress);
            // 
            // labelControl_Location
            // 
            this.labelControl_Location.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Location.Appearance.Options.UseFont = true;
            this.labelControl_Location.Location = new System.Drawing.Point(220, 18);
            this.labelControl_Location.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl_Location.Name = "labelControl_Location";
            this.labelControl_Location.Size = new System.Drawing.Size(72, 13);
            this.labelControl_Location.TabIndex = 77;
            this.labelControl_Location.Text = "مکان سرو غذا :";
            // 
            // textEdit_DeskNumber
            // 
            this.textEdit_DeskNumber.EnterMoveNextControl = true;
            this.textEdit_DeskNumber.Location = new System.Drawing.Point(128, 37);
            this.textEdit_DeskNumber.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textEdit_DeskNumber.Name = "textEdit_DeskNumber";
            this.textEdit_DeskNumber.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DeskNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DeskNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DeskNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DeskNumber.Size = new System.Drawing.Size(87, 20);
            this.textEdit_DeskNumber.TabIndex = 0;
            this.textEdit_DeskNumber.EditValueChanged += new System.EventHandler(this.textEdit_DeskNumber_EditValueChanged);
            this.textEdit_DeskNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_DeskNumber_KeyPress);
            // 
            // labelControl_DeskNumber
            // 
            this.labelControl_DeskNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DeskNumber.Appearance.Options.UseFont = true;
            this.labelControl_DeskNumber.Location = new System.Drawing.Point(220, 40);
            this.labelControl_DeskNumber.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl_DeskNumber.Name = "labelControl_DeskNumber";
            this.labelControl_DeskNumber.Size = new System.Drawing.Size(62, 13);
            this.labelControl_DeskNumber.TabIndex = 82;
            this.labelControl_DeskNumber.Text = "شماره مکان :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // DeskNumberForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 140);
            this.Controls.Add(this.textEdit_DeskNumber);
            this.Controls.Add(this.labelControl_DeskNumber);
            this.Controls.Add(this.textEdit_FewGuest);
            this.Controls.Add(this.labelControl_FewGuest);
            this.Controls.Add(this.simpleButton_Location);
            this.Controls.Add(this.lookUpEdit_Location);
            this.Controls.Add(this.labelControl_Location);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "DeskNumberForm";
            this.Text = "DeskNumberForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeskNumberForm_FormClosing);
            this.Load += new System.EventHandler(this.DeskNumberForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_Location, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Location, 0);
            this.Controls.SetChildIndex(this.simpleButton_Location, 0);
            this.Controls.SetChildIndex(this.labelControl_FewGuest, 0);
            this.Controls.SetChildIndex(this.textEdit_FewGuest, 0);
            this.Controls.SetChildIndex(this.labelControl_DeskNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_DeskNumber, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FewGuest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeskNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.TextEdit textEdit_FewGuest;
        private DevExpress.XtraEditors.LabelControl labelControl_FewGuest;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Location;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Location;
        private DevExpress.XtraEditors.LabelControl labelControl_Location;
        private DevExpress.XtraEditors.TextEdit textEdit_DeskNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_DeskNumber;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
