namespace Welvevik.WinUI.Forms
{
    partial class ScaleForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleForm));
            this.spinEdit_ScaleId = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_ScaleId = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ScaleIP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ScaleIP = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ModelId = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_ModelId = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ScaleId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ScaleIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ModelId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 130);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(464, 62);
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
            // barButtonItem_Last
            // 
            this.barButtonItem_Last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Last.ImageOptions.Image")));
            this.barButtonItem_Last.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_Last.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Next
            // 
            this.barButtonItem_Next.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Next.ImageOptions.Image")));
            // 
            // barButtonItem_Previous
            // 
            this.barButtonItem_Previous.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Previous.ImageOptions.Image")));
            // 
            // barButtonItem_First
            // 
            this.barButtonItem_First.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_First.ImageOptions.Image")));
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.OptionsBar.AllowRename = true;
            // 
            // barStaticItem_TitleText
            // 
            this.barStaticItem_TitleText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_TitleText.ImageOptions.Image")));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : دوشنبه  1399/04/16";
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // spinEdit_ScaleId
            // 
            this.spinEdit_ScaleId.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_ScaleId.Location = new System.Drawing.Point(297, 67);
            this.spinEdit_ScaleId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_ScaleId.MenuManager = this.barManager1;
            this.spinEdit_ScaleId.Name = "spinEdit_ScaleId";
            this.spinEdit_ScaleId.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_ScaleId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_ScaleId.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_ScaleId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ScaleId.Properties.Mask.EditMask = "n0";
            this.spinEdit_ScaleId.Properties.MaxLength = 2;
            this.spinEdit_ScaleId.Properties.MaxValue = new decimal(new int[] {
            29,
            0,
            0,
            0});
            this.spinEdit_ScaleId.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_ScaleId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ScaleId.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_ScaleId.TabIndex = 54;
            // 
            // labelControl_ScaleId
            // 
            this.labelControl_ScaleId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ScaleId.Appearance.Options.UseFont = true;
            this.labelControl_ScaleId.Location = new System.Drawing.Point(353, 69);
            this.labelControl_ScaleId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ScaleId.Name = "labelControl_ScaleId";
            this.labelControl_ScaleId.Size = new System.Drawing.Size(60, 13);
            this.labelControl_ScaleId.TabIndex = 53;
            this.labelControl_ScaleId.Text = "شماره ترازو :";
            // 
            // textEdit_ScaleIP
            // 
            this.textEdit_ScaleIP.EditValue = "";
            this.textEdit_ScaleIP.Location = new System.Drawing.Point(243, 91);
            this.textEdit_ScaleIP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ScaleIP.MenuManager = this.barManager1;
            this.textEdit_ScaleIP.Name = "textEdit_ScaleIP";
            this.textEdit_ScaleIP.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ScaleIP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ScaleIP.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ScaleIP.Properties.Mask.EditMask = "([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}";
            this.textEdit_ScaleIP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_ScaleIP.Properties.MaxLength = 20;
            this.textEdit_ScaleIP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ScaleIP.Size = new System.Drawing.Size(105, 20);
            this.textEdit_ScaleIP.TabIndex = 56;
            // 
            // labelControl_ScaleIP
            // 
            this.labelControl_ScaleIP.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ScaleIP.Appearance.Options.UseFont = true;
            this.labelControl_ScaleIP.Location = new System.Drawing.Point(354, 93);
            this.labelControl_ScaleIP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ScaleIP.Name = "labelControl_ScaleIP";
            this.labelControl_ScaleIP.Size = new System.Drawing.Size(60, 13);
            this.labelControl_ScaleIP.TabIndex = 55;
            this.labelControl_ScaleIP.Text = "آی پی ترازو :";
            // 
            // labelControl_ModelId
            // 
            this.labelControl_ModelId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ModelId.Appearance.Options.UseFont = true;
            this.labelControl_ModelId.Location = new System.Drawing.Point(181, 93);
            this.labelControl_ModelId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ModelId.Name = "labelControl_ModelId";
            this.labelControl_ModelId.Size = new System.Drawing.Size(49, 13);
            this.labelControl_ModelId.TabIndex = 57;
            this.labelControl_ModelId.Text = "مدل ترازو :";
            // 
            // comboBoxEdit_ModelId
            // 
            this.comboBoxEdit_ModelId.Location = new System.Drawing.Point(53, 90);
            this.comboBoxEdit_ModelId.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEdit_ModelId.MenuManager = this.barManager1;
            this.comboBoxEdit_ModelId.Name = "comboBoxEdit_ModelId";
            this.comboBoxEdit_ModelId.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_ModelId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_ModelId.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_ModelId.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_ModelId.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_ModelId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ModelId.Properties.Items.AddRange(new object[] {
            "DIGI SM-100",
            "DIGI RM-60",
            "DIGI 5300"});
            this.comboBoxEdit_ModelId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ModelId.Size = new System.Drawing.Size(123, 20);
            this.comboBoxEdit_ModelId.TabIndex = 58;
            // 
            // ScaleForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 235);
            this.Controls.Add(this.comboBoxEdit_ModelId);
            this.Controls.Add(this.labelControl_ModelId);
            this.Controls.Add(this.textEdit_ScaleIP);
            this.Controls.Add(this.labelControl_ScaleIP);
            this.Controls.Add(this.spinEdit_ScaleId);
            this.Controls.Add(this.labelControl_ScaleId);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "ScaleForm";
            this.Text = "ScaleForm";
            this.Load += new System.EventHandler(this.ScaleForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_ScaleId, 0);
            this.Controls.SetChildIndex(this.spinEdit_ScaleId, 0);
            this.Controls.SetChildIndex(this.labelControl_ScaleIP, 0);
            this.Controls.SetChildIndex(this.textEdit_ScaleIP, 0);
            this.Controls.SetChildIndex(this.labelControl_ModelId, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_ModelId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ScaleId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ScaleIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ModelId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SpinEdit spinEdit_ScaleId;
        private DevExpress.XtraEditors.LabelControl labelControl_ScaleId;
        private DevExpress.XtraEditors.TextEdit textEdit_ScaleIP;
        private DevExpress.XtraEditors.LabelControl labelControl_ScaleIP;
        private DevExpress.XtraEditors.LabelControl labelControl_ModelId;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ModelId;
    }
}
