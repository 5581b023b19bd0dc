namespace Welvevik.WinUI.Forms
{
    partial class BranchProductSpecificationChangeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BranchProductSpecificationChangeForm));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_NewMaxValue = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_NewReorderPoint = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_NewMinValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_NewMaxValue = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_NewMinValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_NewReorderPoint = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewMaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewReorderPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewMinValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 171);
            this.panelControl_Bottom.Size = new System.Drawing.Size(344, 57);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.TabIndex = 5;
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.TabIndex = 4;
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.textEdit_NewMaxValue);
            this.groupControl2.Controls.Add(this.textEdit_NewReorderPoint);
            this.groupControl2.Controls.Add(this.labelControl_NewMinValue);
            this.groupControl2.Controls.Add(this.labelControl_NewMaxValue);
            this.groupControl2.Controls.Add(this.textEdit_NewMinValue);
            this.groupControl2.Controls.Add(this.labelControl_NewReorderPoint);
            this.groupControl2.Location = new System.Drawing.Point(62, 35);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(219, 106);
            this.groupControl2.TabIndex = 77;
            this.groupControl2.Text = "مقادیر جدید کنترلی کالا";
            // 
            // textEdit_NewMaxValue
            // 
            this.textEdit_NewMaxValue.EditValue = "0";
            this.textEdit_NewMaxValue.EnterMoveNextControl = true;
            this.textEdit_NewMaxValue.Location = new System.Drawing.Point(22, 49);
            this.textEdit_NewMaxValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_NewMaxValue.Name = "textEdit_NewMaxValue";
            this.textEdit_NewMaxValue.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_NewMaxValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_NewMaxValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_NewMaxValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_NewMaxValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_NewMaxValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_NewMaxValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_NewMaxValue.Properties.Mask.BeepOnError = true;
            this.textEdit_NewMaxValue.Properties.Mask.EditMask = "N0";
            this.textEdit_NewMaxValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_NewMaxValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_NewMaxValue.Properties.MaxLength = 13;
            this.textEdit_NewMaxValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_NewMaxValue.Size = new System.Drawing.Size(111, 20);
            this.textEdit_NewMaxValue.TabIndex = 1;
            this.textEdit_NewMaxValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_NewMaxValue_KeyPress);
            // 
            // textEdit_NewReorderPoint
            // 
            this.textEdit_NewReorderPoint.EditValue = "0";
            this.textEdit_NewReorderPoint.EnterMoveNextControl = true;
            this.textEdit_NewReorderPoint.Location = new System.Drawing.Point(22, 72);
            this.textEdit_NewReorderPoint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_NewReorderPoint.Name = "textEdit_NewReorderPoint";
            this.textEdit_NewReorderPoint.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_NewReorderPoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_NewReorderPoint.Properties.Appearance.Options.UseFont = true;
            this.textEdit_NewReorderPoint.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_NewReorderPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_NewReorderPoint.Properties.EditFormat.FormatString = "N0";
            this.textEdit_NewReorderPoint.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_NewReorderPoint.Properties.Mask.BeepOnError = true;
            this.textEdit_NewReorderPoint.Properties.Mask.EditMask = "N0";
            this.textEdit_NewReorderPoint.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_NewReorderPoint.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_NewReorderPoint.Properties.MaxLength = 13;
            this.textEdit_NewReorderPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_NewReorderPoint.Size = new System.Drawing.Size(111, 20);
            this.textEdit_NewReorderPoint.TabIndex = 2;
            this.textEdit_NewReorderPoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_NewReorderPoint_KeyPress);
            // 
            // labelControl_NewMinValue
            // 
            this.labelControl_NewMinValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NewMinValue.Appearance.Options.UseFont = true;
            this.labelControl_NewMinValue.Location = new System.Drawing.Point(137, 31);
            this.labelControl_NewMinValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NewMinValue.Name = "labelControl_NewMinValue";
            this.labelControl_NewMinValue.Size = new System.Drawing.Size(36, 13);
            this.labelControl_NewMinValue.TabIndex = 70;
            this.labelControl_NewMinValue.Text = "حداقل :";
            // 
            // labelControl_NewMaxValue
            // 
            this.labelControl_NewMaxValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NewMaxValue.Appearance.Options.UseFont = true;
            this.labelControl_NewMaxValue.Location = new System.Drawing.Point(137, 52);
            this.labelControl_NewMaxValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NewMaxValue.Name = "labelControl_NewMaxValue";
            this.labelControl_NewMaxValue.Size = new System.Drawing.Size(37, 13);
            this.labelControl_NewMaxValue.TabIndex = 71;
            this.labelControl_NewMaxValue.Text = "حداکثر :";
            // 
            // textEdit_NewMinValue
            // 
            this.textEdit_NewMinValue.EditValue = "0";
            this.textEdit_NewMinValue.EnterMoveNextControl = true;
            this.textEdit_NewMinValue.Location = new System.Drawing.Point(22, 28);
            this.textEdit_NewMinValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_NewMinValue.Name = "textEdit_NewMinValue";
            this.textEdit_NewMinValue.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_NewMinValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_NewMinValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_NewMinValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_NewMinValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_NewMinValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_NewMinValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_NewMinValue.Properties.Mask.BeepOnError = true;
            this.textEdit_NewMinValue.Properties.Mask.EditMask = "N0";
            this.textEdit_NewMinValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_NewMinValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_NewMinValue.Properties.MaxLength = 13;
            this.textEdit_NewMinValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_NewMinValue.Size = new System.Drawing.Size(111, 20);
            this.textEdit_NewMinValue.TabIndex = 0;
            this.textEdit_NewMinValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_NewMinValue_KeyPress);
            // 
            // labelControl_NewReorderPoint
            // 
            this.labelControl_NewReorderPoint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NewReorderPoint.Appearance.Options.UseFont = true;
            this.labelControl_NewReorderPoint.Location = new System.Drawing.Point(137, 75);
            this.labelControl_NewReorderPoint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NewReorderPoint.Name = "labelControl_NewReorderPoint";
            this.labelControl_NewReorderPoint.Size = new System.Drawing.Size(70, 13);
            this.labelControl_NewReorderPoint.TabIndex = 72;
            this.labelControl_NewReorderPoint.Text = "نقطه سفارش :";
            // 
            // BranchProductSpecificationChangeForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 228);
            this.Controls.Add(this.groupControl2);
            this.Name = "BranchProductSpecificationChangeForm";
            this.Text = "BranchProductSpecificationChangeForm";
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewMaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewReorderPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewMinValue.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_NewMaxValue;
        private DevExpress.XtraEditors.TextEdit textEdit_NewReorderPoint;
        private DevExpress.XtraEditors.LabelControl labelControl_NewMinValue;
        private DevExpress.XtraEditors.LabelControl labelControl_NewMaxValue;
        private DevExpress.XtraEditors.TextEdit textEdit_NewMinValue;
        private DevExpress.XtraEditors.LabelControl labelControl_NewReorderPoint;
    }
}
