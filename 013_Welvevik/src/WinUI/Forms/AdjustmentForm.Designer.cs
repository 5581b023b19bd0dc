namespace Welvevik.WinUI.Forms
{
    partial class AdjustmentForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdjustmentForm));
            this.radioGroup_AdjustmentType = new DevExpress.XtraEditors.RadioGroup();
            this.textEdit_AdjustmentName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AdjustmentName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AdjustmentAliasName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AdjustmentAliasName = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Default = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_ValueDefault = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PercentDefault = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_IsPercent = new DevExpress.XtraEditors.RadioGroup();
            this.lookUpEdit_Sarfasl = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Sarfasl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_AdjustmentType = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.simpleButton_Sarfasl = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_AdjustmentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AdjustmentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AdjustmentAliasName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Default)).BeginInit();
            this.groupControl_Default.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ValueDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_IsPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 281);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(468, 63);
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
            this.bar1.Offset = 54;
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
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/03/21";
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
            // radioGroup_AdjustmentType
            // 
            this.radioGroup_AdjustmentType.Location = new System.Drawing.Point(45, 53);
            this.radioGroup_AdjustmentType.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_AdjustmentType.MenuManager = this.barManager1;
            this.radioGroup_AdjustmentType.Name = "radioGroup_AdjustmentType";
            this.radioGroup_AdjustmentType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_AdjustmentType.Properties.Columns = 2;
            this.radioGroup_AdjustmentType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "افزاینده"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کاهنده")});
            this.radioGroup_AdjustmentType.Size = new System.Drawing.Size(302, 35);
            this.radioGroup_AdjustmentType.TabIndex = 7;
            this.radioGroup_AdjustmentType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_AdjustmentType_SelectedIndexChanged);
            // 
            // textEdit_AdjustmentName
            // 
            this.textEdit_AdjustmentName.EditValue = "";
            this.textEdit_AdjustmentName.Location = new System.Drawing.Point(44, 93);
            this.textEdit_AdjustmentName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AdjustmentName.MenuManager = this.barManager1;
            this.textEdit_AdjustmentName.Name = "textEdit_AdjustmentName";
            this.textEdit_AdjustmentName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_AdjustmentName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AdjustmentName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AdjustmentName.Properties.MaxLength = 50;
            this.textEdit_AdjustmentName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_AdjustmentName.Size = new System.Drawing.Size(302, 20);
            this.textEdit_AdjustmentName.TabIndex = 10;
            // 
            // labelControl_AdjustmentName
            // 
            this.labelControl_AdjustmentName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AdjustmentName.Appearance.Options.UseFont = true;
            this.labelControl_AdjustmentName.Location = new System.Drawing.Point(351, 95);
            this.labelControl_AdjustmentName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AdjustmentName.Name = "labelControl_AdjustmentName";
            this.labelControl_AdjustmentName.Size = new System.Drawing.Size(20, 13);
            this.labelControl_AdjustmentName.TabIndex = 9;
            this.labelControl_AdjustmentName.Text = "نام :";
            // 
            // textEdit_AdjustmentAliasName
            // 
            this.textEdit_AdjustmentAliasName.EditValue = "";
            this.textEdit_AdjustmentAliasName.Location = new System.Drawing.Point(45, 115);
            this.textEdit_AdjustmentAliasName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AdjustmentAliasName.MenuManager = this.barManager1;
            this.textEdit_AdjustmentAliasName.Name = "textEdit_AdjustmentAliasName";
            this.textEdit_AdjustmentAliasName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_AdjustmentAliasName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AdjustmentAliasName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AdjustmentAliasName.Properties.MaxLength = 50;
            this.textEdit_AdjustmentAliasName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_AdjustmentAliasName.Size = new System.Drawing.Size(301, 20);
            this.textEdit_AdjustmentAliasName.TabIndex = 12;
            // 
            // labelControl_AdjustmentAliasName
            // 
            this.labelControl_AdjustmentAliasName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AdjustmentAliasName.Appearance.Options.UseFont = true;
            this.labelControl_AdjustmentAliasName.Location = new System.Drawing.Point(351, 118);
            this.labelControl_AdjustmentAliasName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AdjustmentAliasName.Name = "labelControl_AdjustmentAliasName";
            this.labelControl_AdjustmentAliasName.Size = new System.Drawing.Size(63, 13);
            this.labelControl_AdjustmentAliasName.TabIndex = 11;
            this.labelControl_AdjustmentAliasName.Text = "نام اختصاری :";
            // 
            // groupControl_Default
            // 
            this.groupControl_Default.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Default.Appearance.Options.UseFont = true;
            this.groupControl_Default.Controls.Add(this.textEdit_ValueDefault);
            this.groupControl_Default.Controls.Add(this.textEdit_PercentDefault);
            this.groupControl_Default.Controls.Add(this.radioGroup_IsPercent);
            this.groupControl_Default.Location = new System.Drawing.Point(44, 137);
            this.groupControl_Default.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_Default.Name = "groupControl_Default";
            this.groupControl_Default.Size = new System.Drawing.Size(373, 103);
            this.groupControl_Default.TabIndex = 13;
            this.groupControl_Default.Text = "پیش فرض";
            // 
            // textEdit_ValueDefault
            // 
            this.textEdit_ValueDefault.EditValue = "0";
            this.textEdit_ValueDefault.Location = new System.Drawing.Point(92, 59);
            this.textEdit_ValueDefault.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ValueDefault.MenuManager = this.barManager1;
            this.textEdit_ValueDefault.Name = "textEdit_ValueDefault";
            this.textEdit_ValueDefault.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_ValueDefault.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_ValueDefault.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ValueDefault.Properties.EditFormat.FormatString = "N0";
            this.textEdit_ValueDefault.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ValueDefault.Properties.Mask.EditMask = "n0";
            this.textEdit_ValueDefault.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_ValueDefault.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_ValueDefault.Properties.MaxLength = 13;
            this.textEdit_ValueDefault.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ValueDefault.Size = new System.Drawing.Size(119, 20);
            this.textEdit_ValueDefault.TabIndex = 57;
            this.textEdit_ValueDefault.TextChanged += new System.EventHandler(this.textEdit_ValueDefault_TextChanged);
            this.textEdit_ValueDefault.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_ValueDefault_KeyPress);
            // 
            // textEdit_PercentDefault
            // 
            this.textEdit_PercentDefault.EditValue = "0";
            this.textEdit_PercentDefault.Location = new System.Drawing.Point(151, 35);
            this.textEdit_PercentDefault.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PercentDefault.MenuManager = this.barManager1;
            this.textEdit_PercentDefault.Name = "textEdit_PercentDefault";
            this.textEdit_PercentDefault.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PercentDefault.Properties.MaxLength = 6;
            this.textEdit_PercentDefault.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PercentDefault.Size = new System.Drawing.Size(60, 20);
            this.textEdit_PercentDefault.TabIndex = 56;
            this.textEdit_PercentDefault.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PercentDefault_KeyPress);
            this.textEdit_PercentDefault.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_PercentDefault_Validating);
            this.textEdit_PercentDefault.Validated += new System.EventHandler(this.textEdit_PercentDefault_Validated);
            // 
            // radioGroup_IsPercent
            // 
            this.radioGroup_IsPercent.Location = new System.Drawing.Point(12, 27);
            this.radioGroup_IsPercent.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_IsPercent.MenuManager = this.barManager1;
            this.radioGroup_IsPercent.Name = "radioGroup_IsPercent";
            this.radioGroup_IsPercent.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_IsPercent.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "درصد پیش فرض"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مقدار پیش فرض")});
            this.radioGroup_IsPercent.Size = new System.Drawing.Size(335, 63);
            this.radioGroup_IsPercent.TabIndex = 0;
            this.radioGroup_IsPercent.SelectedIndexChanged += new System.EventHandler(this.radioGroup_IsPercent_SelectedIndexChanged);
            // 
            // lookUpEdit_Sarfasl
            // 
            this.lookUpEdit_Sarfasl.Location = new System.Drawing.Point(73, 245);
            this.lookUpEdit_Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Sarfasl.MenuManager = this.barManager1;
            this.lookUpEdit_Sarfasl.Name = "lookUpEdit_Sarfasl";
            this.lookUpEdit_Sarfasl.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Sarfasl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Sarfasl.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Sarfasl.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Sarfasl.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Sarfasl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Sarfasl.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Sarfasl.Size = new System.Drawing.Size(273, 20);
            this.lookUpEdit_Sarfasl.TabIndex = 22;
            this.lookUpEdit_Sarfasl.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Sarfasl_QueryPopUp);
            // 
            // labelControl_Sarfasl
            // 
            this.labelControl_Sarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Sarfasl.Appearance.Options.UseFont = true;
            this.labelControl_Sarfasl.Location = new System.Drawing.Point(351, 248);
            this.labelControl_Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Sarfasl.Name = "labelControl_Sarfasl";
            this.labelControl_Sarfasl.Size = new System.Drawing.Size(74, 13);
            this.labelControl_Sarfasl.TabIndex = 23;
            this.labelControl_Sarfasl.Text = "سرفصل مرتبط :";
            // 
            // labelControl_AdjustmentType
            // 
            this.labelControl_AdjustmentType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AdjustmentType.Appearance.Options.UseFont = true;
            this.labelControl_AdjustmentType.Location = new System.Drawing.Point(351, 64);
            this.labelControl_AdjustmentType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AdjustmentType.Name = "labelControl_AdjustmentType";
            this.labelControl_AdjustmentType.Size = new System.Drawing.Size(49, 13);
            this.labelControl_AdjustmentType.TabIndex = 24;
            this.labelControl_AdjustmentType.Text = "نوع عامل :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // simpleButton_Sarfasl
            // 
            this.simpleButton_Sarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Sarfasl.Appearance.Options.UseFont = true;
            this.simpleButton_Sarfasl.Location = new System.Drawing.Point(43, 245);
            this.simpleButton_Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Sarfasl.Name = "simpleButton_Sarfasl";
            this.simpleButton_Sarfasl.Size = new System.Drawing.Size(25, 20);
            this.simpleButton_Sarfasl.TabIndex = 25;
            this.simpleButton_Sarfasl.Text = "...";
            this.simpleButton_Sarfasl.Click += new System.EventHandler(this.simpleButton_Sarfasl_Click);
            // 
            // AdjustmentForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 387);
            this.Controls.Add(this.simpleButton_Sarfasl);
            this.Controls.Add(this.labelControl_AdjustmentType);
            this.Controls.Add(this.lookUpEdit_Sarfasl);
            this.Controls.Add(this.labelControl_Sarfasl);
            this.Controls.Add(this.groupControl_Default);
            this.Controls.Add(this.textEdit_AdjustmentAliasName);
            this.Controls.Add(this.labelControl_AdjustmentAliasName);
            this.Controls.Add(this.textEdit_AdjustmentName);
            this.Controls.Add(this.labelControl_AdjustmentName);
            this.Controls.Add(this.radioGroup_AdjustmentType);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "AdjustmentForm";
            this.Text = "AdjustmentForm";
            this.Load += new System.EventHandler(this.AdjustmentForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.radioGroup_AdjustmentType, 0);
            this.Controls.SetChildIndex(this.labelControl_AdjustmentName, 0);
            this.Controls.SetChildIndex(this.textEdit_AdjustmentName, 0);
            this.Controls.SetChildIndex(this.labelControl_AdjustmentAliasName, 0);
            this.Controls.SetChildIndex(this.textEdit_AdjustmentAliasName, 0);
            this.Controls.SetChildIndex(this.groupControl_Default, 0);
            this.Controls.SetChildIndex(this.labelControl_Sarfasl, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Sarfasl, 0);
            this.Controls.SetChildIndex(this.labelControl_AdjustmentType, 0);
            this.Controls.SetChildIndex(this.simpleButton_Sarfasl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_AdjustmentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AdjustmentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AdjustmentAliasName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Default)).EndInit();
            this.groupControl_Default.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ValueDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_IsPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup radioGroup_AdjustmentType;
        private DevExpress.XtraEditors.TextEdit textEdit_AdjustmentName;
        private DevExpress.XtraEditors.LabelControl labelControl_AdjustmentName;
        private DevExpress.XtraEditors.TextEdit textEdit_AdjustmentAliasName;
        private DevExpress.XtraEditors.LabelControl labelControl_AdjustmentAliasName;
        private DevExpress.XtraEditors.GroupControl groupControl_Default;
        private DevExpress.XtraEditors.RadioGroup radioGroup_IsPercent;
        private DevExpress.XtraEditors.TextEdit textEdit_PercentDefault;
        private DevExpress.XtraEditors.TextEdit textEdit_ValueDefault;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Sarfasl;
        private DevExpress.XtraEditors.LabelControl labelControl_Sarfasl;
        private DevExpress.XtraEditors.LabelControl labelControl_AdjustmentType;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Sarfasl;
    }
}
