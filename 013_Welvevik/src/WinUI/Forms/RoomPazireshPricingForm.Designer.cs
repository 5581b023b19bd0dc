namespace Welvevik.WinUI.Forms
{
    partial class RoomPazireshPricingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoomPazireshPricingForm));
            this.textEdit_NewPrice = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_PazireshType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_PazireshType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_NewPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_RoomNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RoomNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OldPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OldPrice = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_PazireshType = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_PazireshType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RoomNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 126);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(393, 49);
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
            // textEdit_NewPrice
            // 
            this.textEdit_NewPrice.EditValue = "0";
            this.textEdit_NewPrice.Location = new System.Drawing.Point(124, 88);
            this.textEdit_NewPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_NewPrice.Name = "textEdit_NewPrice";
            this.textEdit_NewPrice.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_NewPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_NewPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_NewPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_NewPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_NewPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_NewPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_NewPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_NewPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_NewPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_NewPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_NewPrice.Properties.MaxLength = 13;
            this.textEdit_NewPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_NewPrice.Size = new System.Drawing.Size(129, 20);
            this.textEdit_NewPrice.TabIndex = 77;
            this.textEdit_NewPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_NewPrice_KeyPress);
            // 
            // lookUpEdit_PazireshType
            // 
            this.lookUpEdit_PazireshType.Location = new System.Drawing.Point(55, 65);
            this.lookUpEdit_PazireshType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_PazireshType.Name = "lookUpEdit_PazireshType";
            this.lookUpEdit_PazireshType.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_PazireshType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_PazireshType.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_PazireshType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_PazireshType.Size = new System.Drawing.Size(199, 20);
            this.lookUpEdit_PazireshType.TabIndex = 73;
            this.lookUpEdit_PazireshType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_PazireshType_QueryPopUp);
            this.lookUpEdit_PazireshType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_PazireshType_KeyPress);
            // 
            // labelControl_PazireshType
            // 
            this.labelControl_PazireshType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_PazireshType.Appearance.Options.UseFont = true;
            this.labelControl_PazireshType.Location = new System.Drawing.Point(259, 67);
            this.labelControl_PazireshType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PazireshType.Name = "labelControl_PazireshType";
            this.labelControl_PazireshType.Size = new System.Drawing.Size(55, 13);
            this.labelControl_PazireshType.TabIndex = 72;
            this.labelControl_PazireshType.Text = "نوع پذیرش :";
            // 
            // labelControl_NewPrice
            // 
            this.labelControl_NewPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_NewPrice.Appearance.Options.UseFont = true;
            this.labelControl_NewPrice.Location = new System.Drawing.Point(259, 90);
            this.labelControl_NewPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NewPrice.Name = "labelControl_NewPrice";
            this.labelControl_NewPrice.Size = new System.Drawing.Size(83, 13);
            this.labelControl_NewPrice.TabIndex = 71;
            this.labelControl_NewPrice.Text = "قیمت اجاره جدید :";
            // 
            // textEdit_RoomNumber
            // 
            this.textEdit_RoomNumber.EditValue = "";
            this.textEdit_RoomNumber.Location = new System.Drawing.Point(124, 20);
            this.textEdit_RoomNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_RoomNumber.Name = "textEdit_RoomNumber";
            this.textEdit_RoomNumber.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_RoomNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_RoomNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RoomNumber.Properties.MaxLength = 50;
            this.textEdit_RoomNumber.Properties.ReadOnly = true;
            this.textEdit_RoomNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_RoomNumber.Size = new System.Drawing.Size(129, 20);
            this.textEdit_RoomNumber.TabIndex = 69;
            // 
            // labelControl_RoomNumber
            // 
            this.labelControl_RoomNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_RoomNumber.Appearance.Options.UseFont = true;
            this.labelControl_RoomNumber.Location = new System.Drawing.Point(259, 22);
            this.labelControl_RoomNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RoomNumber.Name = "labelControl_RoomNumber";
            this.labelControl_RoomNumber.Size = new System.Drawing.Size(59, 13);
            this.labelControl_RoomNumber.TabIndex = 68;
            this.labelControl_RoomNumber.Text = "شماره اتاق :";
            // 
            // textEdit_OldPrice
            // 
            this.textEdit_OldPrice.EditValue = "0";
            this.textEdit_OldPrice.Location = new System.Drawing.Point(124, 42);
            this.textEdit_OldPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OldPrice.Name = "textEdit_OldPrice";
            this.textEdit_OldPrice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OldPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_OldPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OldPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_OldPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_OldPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_OldPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_OldPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_OldPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_OldPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_OldPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_OldPrice.Properties.MaxLength = 13;
            this.textEdit_OldPrice.Properties.ReadOnly = true;
            this.textEdit_OldPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OldPrice.Size = new System.Drawing.Size(129, 20);
            this.textEdit_OldPrice.TabIndex = 79;
            // 
            // labelControl_OldPrice
            // 
            this.labelControl_OldPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_OldPrice.Appearance.Options.UseFont = true;
            this.labelControl_OldPrice.Location = new System.Drawing.Point(259, 45);
            this.labelControl_OldPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OldPrice.Name = "labelControl_OldPrice";
            this.labelControl_OldPrice.Size = new System.Drawing.Size(99, 13);
            this.labelControl_OldPrice.TabIndex = 78;
            this.labelControl_OldPrice.Text = "قیمت اجاره معمولی :";
            // 
            // simpleButton_PazireshType
            // 
            this.simpleButton_PazireshType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_PazireshType.Appearance.Options.UseFont = true;
            this.simpleButton_PazireshType.Location = new System.Drawing.Point(22, 65);
            this.simpleButton_PazireshType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_PazireshType.Name = "simpleButton_PazireshType";
            this.simpleButton_PazireshType.Size = new System.Drawing.Size(27, 19);
            this.simpleButton_PazireshType.TabIndex = 80;
            this.simpleButton_PazireshType.Text = "...";
            this.simpleButton_PazireshType.Click += new System.EventHandler(this.simpleButton_PazireshType_Click);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // RoomPazireshPricingForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 175);
            this.Controls.Add(this.simpleButton_PazireshType);
            this.Controls.Add(this.textEdit_OldPrice);
            this.Controls.Add(this.labelControl_OldPrice);
            this.Controls.Add(this.textEdit_NewPrice);
            this.Controls.Add(this.lookUpEdit_PazireshType);
            this.Controls.Add(this.labelControl_PazireshType);
            this.Controls.Add(this.labelControl_NewPrice);
            this.Controls.Add(this.textEdit_RoomNumber);
            this.Controls.Add(this.labelControl_RoomNumber);
            this.Name = "RoomPazireshPricingForm";
            this.Text = "RoomPazireshPricingForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RoomPazireshPricingForm_FormClosing);
            this.Load += new System.EventHandler(this.RoomPazireshPricingForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_RoomNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_RoomNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_NewPrice, 0);
            this.Controls.SetChildIndex(this.labelControl_PazireshType, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_PazireshType, 0);
            this.Controls.SetChildIndex(this.textEdit_NewPrice, 0);
            this.Controls.SetChildIndex(this.labelControl_OldPrice, 0);
            this.Controls.SetChildIndex(this.textEdit_OldPrice, 0);
            this.Controls.SetChildIndex(this.simpleButton_PazireshType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_PazireshType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RoomNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textEdit_NewPrice;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_PazireshType;
        private DevExpress.XtraEditors.LabelControl labelControl_PazireshType;
        private DevExpress.XtraEditors.LabelControl labelControl_NewPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_RoomNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_RoomNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_OldPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_OldPrice;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PazireshType;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
