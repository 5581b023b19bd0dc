namespace Welvevik.WinUI.Forms
{
    partial class ProductSubGroupReorderPointForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSubGroupReorderPointForm));
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SubGroup = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ReorderPoint = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ReorderPoint = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_MainGroup = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReorderPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 126);
            this.panelControl_Bottom.Size = new System.Drawing.Size(454, 57);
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
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(133, 44);
            this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SubGroup.Properties.NullText = "[EditValue is null]";
            this.lookUpEdit_SubGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(132, 20);
            this.lookUpEdit_SubGroup.TabIndex = 10;
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            // 
            // labelControl_SubGroup
            // 
            this.labelControl_SubGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SubGroup.Appearance.Options.UseFont = true;
            this.labelControl_SubGroup.Location = new System.Drawing.Point(269, 48);
            this.labelControl_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SubGroup.Name = "labelControl_SubGroup";
            this.labelControl_SubGroup.Size = new System.Drawing.Size(58, 13);
            this.labelControl_SubGroup.TabIndex = 9;
            this.labelControl_SubGroup.Text = "گروه فرعی :";
            // 
            // textEdit_ReorderPoint
            // 
            this.textEdit_ReorderPoint.EditValue = "0";
            this.textEdit_ReorderPoint.Location = new System.Drawing.Point(154, 82);
            this.textEdit_ReorderPoint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ReorderPoint.Name = "textEdit_ReorderPoint";
            this.textEdit_ReorderPoint.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ReorderPoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ReorderPoint.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ReorderPoint.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_ReorderPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ReorderPoint.Properties.EditFormat.FormatString = "N0";
            this.textEdit_ReorderPoint.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ReorderPoint.Properties.Mask.BeepOnError = true;
            this.textEdit_ReorderPoint.Properties.Mask.EditMask = "N0";
            this.textEdit_ReorderPoint.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_ReorderPoint.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_ReorderPoint.Properties.MaxLength = 13;
            this.textEdit_ReorderPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ReorderPoint.Size = new System.Drawing.Size(111, 20);
            this.textEdit_ReorderPoint.TabIndex = 71;
            this.textEdit_ReorderPoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_ReorderPoint_KeyPress);
            // 
            // labelControl_ReorderPoint
            // 
            this.labelControl_ReorderPoint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ReorderPoint.Appearance.Options.UseFont = true;
            this.labelControl_ReorderPoint.Location = new System.Drawing.Point(269, 86);
            this.labelControl_ReorderPoint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ReorderPoint.Name = "labelControl_ReorderPoint";
            this.labelControl_ReorderPoint.Size = new System.Drawing.Size(70, 13);
            this.labelControl_ReorderPoint.TabIndex = 70;
            this.labelControl_ReorderPoint.Text = "نقطه سفارش :";
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(133, 20);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Properties.NullText = "[EditValue is null]";
            this.lookUpEdit_MainGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(132, 20);
            this.lookUpEdit_MainGroup.TabIndex = 73;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            // 
            // labelControl_MainGroup
            // 
            this.labelControl_MainGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MainGroup.Appearance.Options.UseFont = true;
            this.labelControl_MainGroup.Location = new System.Drawing.Point(269, 24);
            this.labelControl_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MainGroup.Name = "labelControl_MainGroup";
            this.labelControl_MainGroup.Size = new System.Drawing.Size(57, 13);
            this.labelControl_MainGroup.TabIndex = 72;
            this.labelControl_MainGroup.Text = "گروه اصلی :";
            // 
            // ProductSubGroupReorderPointForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 183);
            this.Controls.Add(this.lookUpEdit_MainGroup);
            this.Controls.Add(this.labelControl_MainGroup);
            this.Controls.Add(this.textEdit_ReorderPoint);
            this.Controls.Add(this.labelControl_ReorderPoint);
            this.Controls.Add(this.lookUpEdit_SubGroup);
            this.Controls.Add(this.labelControl_SubGroup);
            this.Name = "ProductSubGroupReorderPointForm";
            this.Text = "ProductSubGroupReorderPointForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductSubGroupReorderPointForm_FormClosing);
            this.Load += new System.EventHandler(this.ProductSubGroupReorderPointForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_SubGroup, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_SubGroup, 0);
            this.Controls.SetChildIndex(this.labelControl_ReorderPoint, 0);
            this.Controls.SetChildIndex(this.textEdit_ReorderPoint, 0);
            this.Controls.SetChildIndex(this.labelControl_MainGroup, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_MainGroup, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReorderPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_SubGroup;
        private DevExpress.XtraEditors.TextEdit textEdit_ReorderPoint;
        private DevExpress.XtraEditors.LabelControl labelControl_ReorderPoint;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_MainGroup;
    }
}
