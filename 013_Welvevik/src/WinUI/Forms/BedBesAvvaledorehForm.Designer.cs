namespace Welvevik.WinUI.Forms
{
    partial class BedBesAvvaledorehForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BedBesAvvaledorehForm));
            this.labelControl_FullName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FullName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FirstBedBes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FirstBedBes = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_BedBes = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstBedBes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_BedBes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 84);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(441, 53);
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
            // labelControl_FullName
            // 
            this.labelControl_FullName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FullName.Appearance.Options.UseFont = true;
            this.labelControl_FullName.Location = new System.Drawing.Point(246, 20);
            this.labelControl_FullName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FullName.Name = "labelControl_FullName";
            this.labelControl_FullName.Size = new System.Drawing.Size(63, 13);
            this.labelControl_FullName.TabIndex = 7;
            this.labelControl_FullName.Text = "طرف حساب :";
            // 
            // textEdit_FullName
            // 
            this.textEdit_FullName.Location = new System.Drawing.Point(15, 18);
            this.textEdit_FullName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FullName.Name = "textEdit_FullName";
            this.textEdit_FullName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FullName.Properties.MaxLength = 61;
            this.textEdit_FullName.Properties.ReadOnly = true;
            this.textEdit_FullName.Size = new System.Drawing.Size(226, 20);
            this.textEdit_FullName.TabIndex = 6;
            // 
            // textEdit_FirstBedBes
            // 
            this.textEdit_FirstBedBes.EditValue = "0";
            this.textEdit_FirstBedBes.Location = new System.Drawing.Point(132, 39);
            this.textEdit_FirstBedBes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FirstBedBes.Name = "textEdit_FirstBedBes";
            this.textEdit_FirstBedBes.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_FirstBedBes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_FirstBedBes.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FirstBedBes.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FirstBedBes.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FirstBedBes.Properties.Mask.BeepOnError = true;
            this.textEdit_FirstBedBes.Properties.Mask.EditMask = "N0";
            this.textEdit_FirstBedBes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_FirstBedBes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_FirstBedBes.Properties.MaxLength = 13;
            this.textEdit_FirstBedBes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FirstBedBes.Size = new System.Drawing.Size(109, 20);
            this.textEdit_FirstBedBes.TabIndex = 11;
            this.textEdit_FirstBedBes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_FirstBedBes_KeyPress);
            // 
            // labelControl_FirstBedBes
            // 
            this.labelControl_FirstBedBes.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FirstBedBes.Appearance.Options.UseFont = true;
            this.labelControl_FirstBedBes.Location = new System.Drawing.Point(246, 42);
            this.labelControl_FirstBedBes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstBedBes.Name = "labelControl_FirstBedBes";
            this.labelControl_FirstBedBes.Size = new System.Drawing.Size(121, 13);
            this.labelControl_FirstBedBes.TabIndex = 10;
            this.labelControl_FirstBedBes.Text = "تراز نسیه اول دوره صحیح :";
            // 
            // comboBoxEdit_BedBes
            // 
            this.comboBoxEdit_BedBes.Location = new System.Drawing.Point(15, 40);
            this.comboBoxEdit_BedBes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_BedBes.Name = "comboBoxEdit_BedBes";
            this.comboBoxEdit_BedBes.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_BedBes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_BedBes.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_BedBes.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_BedBes.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_BedBes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_BedBes.Properties.Items.AddRange(new object[] {
            "بدهکار",
            "بستانکار"});
            this.comboBoxEdit_BedBes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_BedBes.Size = new System.Drawing.Size(112, 20);
            this.comboBoxEdit_BedBes.TabIndex = 12;
            // 
            // BedBesAvvaledorehForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 137);
            this.Controls.Add(this.comboBoxEdit_BedBes);
            this.Controls.Add(this.textEdit_FirstBedBes);
            this.Controls.Add(this.labelControl_FirstBedBes);
            this.Controls.Add(this.labelControl_FullName);
            this.Controls.Add(this.textEdit_FullName);
            this.Name = "BedBesAvvaledorehForm";
            this.Text = "BedBesAvvaledorehForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BedBesAvvaledorehForm_FormClosing);
            this.Load += new System.EventHandler(this.BedBesAvvaledorehForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_FullName, 0);
            this.Controls.SetChildIndex(this.labelControl_FullName, 0);
            this.Controls.SetChildIndex(this.labelControl_FirstBedBes, 0);
            this.Controls.SetChildIndex(this.textEdit_FirstBedBes, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_BedBes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstBedBes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_BedBes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl_FullName;
        private DevExpress.XtraEditors.TextEdit textEdit_FullName;
        private DevExpress.XtraEditors.TextEdit textEdit_FirstBedBes;
        private DevExpress.XtraEditors.LabelControl labelControl_FirstBedBes;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_BedBes;
    }
}
