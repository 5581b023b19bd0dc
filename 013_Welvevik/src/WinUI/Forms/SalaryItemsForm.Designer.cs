namespace Welvevik.WinUI.Forms
{
    partial class SalaryItemsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryItemsForm));
            this.radioGroup_EzafatKosorat = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup_HasFormul = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_EzafatKosorat = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_HasFormul = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_BaseValue = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BaseValue = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ItemName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ItemName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_KeyWord = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_FormulBody = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_FormulBody = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl_FormulTools = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_KeyWord = new DevExpress.XtraEditors.LookUpEdit();
            this.pictureEdit_InsertKeywordToFormul = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_EzafatKosorat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_HasFormul.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BaseValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FormulBody)).BeginInit();
            this.groupControl_FormulBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_FormulBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_FormulTools)).BeginInit();
            this.panelControl_FormulTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_KeyWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_InsertKeywordToFormul.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 304);
            this.panelControl_Bottom.Size = new System.Drawing.Size(449, 57);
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
            // radioGroup_EzafatKosorat
            // 
            this.radioGroup_EzafatKosorat.Location = new System.Drawing.Point(16, 33);
            this.radioGroup_EzafatKosorat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_EzafatKosorat.Name = "radioGroup_EzafatKosorat";
            this.radioGroup_EzafatKosorat.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_EzafatKosorat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_EzafatKosorat.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_EzafatKosorat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "اضافات"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کسورات"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "رزرو شده")});
            this.radioGroup_EzafatKosorat.Size = new System.Drawing.Size(304, 29);
            this.radioGroup_EzafatKosorat.TabIndex = 55;
            this.radioGroup_EzafatKosorat.SelectedIndexChanged += new System.EventHandler(this.radioGroup_EzafatKosorat_SelectedIndexChanged);
            // 
            // radioGroup_HasFormul
            // 
            this.radioGroup_HasFormul.Location = new System.Drawing.Point(15, 66);
            this.radioGroup_HasFormul.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_HasFormul.Name = "radioGroup_HasFormul";
            this.radioGroup_HasFormul.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_HasFormul.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_HasFormul.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_HasFormul.Properties.Columns = 2;
            this.radioGroup_HasFormul.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مبلغ ثابت"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "محاسبه مبلغ طبق فرمول")});
            this.radioGroup_HasFormul.Size = new System.Drawing.Size(305, 29);
            this.radioGroup_HasFormul.TabIndex = 56;
            this.radioGroup_HasFormul.SelectedIndexChanged += new System.EventHandler(this.radioGroup_HasFormul_SelectedIndexChanged);
            // 
            // labelControl_EzafatKosorat
            // 
            this.labelControl_EzafatKosorat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EzafatKosorat.Appearance.Options.UseFont = true;
            this.labelControl_EzafatKosorat.Location = new System.Drawing.Point(326, 41);
            this.labelControl_EzafatKosorat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_EzafatKosorat.Name = "labelControl_EzafatKosorat";
            this.labelControl_EzafatKosorat.Size = new System.Drawing.Size(49, 13);
            this.labelControl_EzafatKosorat.TabIndex = 66;
            this.labelControl_EzafatKosorat.Text = "نوع عامل :";
            // 
            // labelControl_HasFormul
            // 
            this.labelControl_HasFormul.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_HasFormul.Appearance.Options.UseFont = true;
            this.labelControl_HasFormul.Location = new System.Drawing.Point(326, 74);
            this.labelControl_HasFormul.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_HasFormul.Name = "labelControl_HasFormul";
            this.labelControl_HasFormul.Size = new System.Drawing.Size(67, 13);
            this.labelControl_HasFormul.TabIndex = 67;
            this.labelControl_HasFormul.Text = "نحوه محاسبه :";
            // 
            // labelControl_BaseValue
            // 
            this.labelControl_BaseValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BaseValue.Appearance.Options.UseFont = true;
            this.labelControl_BaseValue.Location = new System.Drawing.Point(326, 103);
            this.labelControl_BaseValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BaseValue.Name = "labelControl_BaseValue";
            this.labelControl_BaseValue.Size = new System.Drawing.Size(45, 13);
            this.labelControl_BaseValue.TabIndex = 93;
            this.labelControl_BaseValue.Text = "مبلغ پایه :";
            this.labelControl_BaseValue.Click += new System.EventHandler(this.labelControl_FixedValue_Click);
            // 
            // textEdit_BaseValue
            // 
            this.textEdit_BaseValue.EditValue = "0";
            this.textEdit_BaseValue.Location = new System.Drawing.Point(213, 99);
            this.textEdit_BaseValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BaseValue.Name = "textEdit_BaseValue";
            this.textEdit_BaseValue.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_BaseValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BaseValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BaseValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_BaseValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_BaseValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_BaseValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_BaseValue.Properties.Mask.BeepOnError = true;
            this.textEdit_BaseValue.Properties.Mask.EditMask = "N0";
            this.textEdit_BaseValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_BaseValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_BaseValue.Properties.MaxLength = 13;
            this.textEdit_BaseValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BaseValue.Size = new System.Drawing.Size(107, 20);
            this.textEdit_BaseValue.TabIndex = 92;
            this.textEdit_BaseValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_FixedValue_KeyPress);
            // 
            // textEdit_ItemName
            // 
            this.textEdit_ItemName.EditValue = "";
            this.textEdit_ItemName.Location = new System.Drawing.Point(16, 9);
            this.textEdit_ItemName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ItemName.Name = "textEdit_ItemName";
            this.textEdit_ItemName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ItemName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ItemName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ItemName.Properties.MaxLength = 100;
            this.textEdit_ItemName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_ItemName.Size = new System.Drawing.Size(304, 20);
            this.textEdit_ItemName.TabIndex = 95;
            // 
            // labelControl_ItemName
            // 
            this.labelControl_ItemName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ItemName.Appearance.Options.UseFont = true;
            this.labelControl_ItemName.Location = new System.Drawing.Point(325, 13);
            this.labelControl_ItemName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ItemName.Name = "labelControl_ItemName";
            this.labelControl_ItemName.Size = new System.Drawing.Size(47, 13);
            this.labelControl_ItemName.TabIndex = 94;
            this.labelControl_ItemName.Text = "نام عامل :";
            // 
            // labelControl_KeyWord
            // 
            this.labelControl_KeyWord.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_KeyWord.Appearance.Options.UseFont = true;
            this.labelControl_KeyWord.Location = new System.Drawing.Point(322, 9);
            this.labelControl_KeyWord.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KeyWord.Name = "labelControl_KeyWord";
            this.labelControl_KeyWord.Size = new System.Drawing.Size(64, 13);
            this.labelControl_KeyWord.TabIndex = 98;
            this.labelControl_KeyWord.Text = "مقدار کلیدی :";
            // 
            // groupControl_FormulBody
            // 
            this.groupControl_FormulBody.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_FormulBody.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_FormulBody.Controls.Add(this.memoEdit_FormulBody);
            this.groupControl_FormulBody.Controls.Add(this.panelControl_FormulTools);
            this.groupControl_FormulBody.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl_FormulBody.Location = new System.Drawing.Point(0, 131);
            this.groupControl_FormulBody.Name = "groupControl_FormulBody";
            this.groupControl_FormulBody.Size = new System.Drawing.Size(449, 173);
            this.groupControl_FormulBody.TabIndex = 100;
            this.groupControl_FormulBody.Text = "فرمول محاسبه";
            // 
            // memoEdit_FormulBody
            // 
            this.memoEdit_FormulBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_FormulBody.EditValue = "";
            this.memoEdit_FormulBody.Location = new System.Drawing.Point(2, 55);
            this.memoEdit_FormulBody.Name = "memoEdit_FormulBody";
            this.memoEdit_FormulBody.Parmida_ActivePlusMultiKeys = false;
            this.memoEdit_FormulBody.Properties.MaxLength = 500;
            this.memoEdit_FormulBody.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.memoEdit_FormulBody.Size = new System.Drawing.Size(445, 116);
            this.memoEdit_FormulBody.TabIndex = 63;
            // 
            // panelControl_FormulTools
            // 
            this.panelControl_FormulTools.Controls.Add(this.lookUpEdit_KeyWord);
            this.panelControl_FormulTools.Controls.Add(this.pictureEdit_InsertKeywordToFormul);
            this.panelControl_FormulTools.Controls.Add(this.labelControl_KeyWord);
            this.panelControl_FormulTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_FormulTools.Location = new System.Drawing.Point(2, 20);
            this.panelControl_FormulTools.Name = "panelControl_FormulTools";
            this.panelControl_FormulTools.Size = new System.Drawing.Size(445, 35);
            this.panelControl_FormulTools.TabIndex = 64;
            this.panelControl_FormulTools.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl_FormulTools_Paint);
            // 
            // lookUpEdit_KeyWord
            // 
            this.lookUpEdit_KeyWord.EnterMoveNextControl = true;
            this.lookUpEdit_KeyWord.Location = new System.Drawing.Point(159, 7);
            this.lookUpEdit_KeyWord.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_KeyWord.Name = "lookUpEdit_KeyWord";
            this.lookUpEdit_KeyWord.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_KeyWord.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_KeyWord.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_KeyWord.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_KeyWord.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_KeyWord.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_KeyWord.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_KeyWord.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_KeyWord.Size = new System.Drawing.Size(159, 20);
            this.lookUpEdit_KeyWord.TabIndex = 101;
            this.lookUpEdit_KeyWord.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_KeyWord_QueryPopUp);
            this.lookUpEdit_KeyWord.EditValueChanged += new System.EventHandler(this.lookUpEdit_State_EditValueChanged);
            // 
            // pictureEdit_InsertKeywordToFormul
            // 
            this.pictureEdit_InsertKeywordToFormul.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit_InsertKeywordToFormul.EditValue = resources.GetObject("pictureEdit_InsertKeywordToFormul.EditValue");
            this.pictureEdit_InsertKeywordToFormul.Location = new System.Drawing.Point(122, 4);
            this.pictureEdit_InsertKeywordToFormul.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureEdit_InsertKeywordToFormul.Name = "pictureEdit_InsertKeywordToFormul";
            this.pictureEdit_InsertKeywordToFormul.Parmida_ActivePlusMultiKeys = false;
            this.pictureEdit_InsertKeywordToFormul.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit_InsertKeywordToFormul.Properties.ShowMenu = false;
            this.pictureEdit_InsertKeywordToFormul.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit_InsertKeywordToFormul.Size = new System.Drawing.Size(31, 23);
            this.pictureEdit_InsertKeywordToFormul.TabIndex = 100;
            this.pictureEdit_InsertKeywordToFormul.ToolTip = "افزودن مقدار کلیدی به فرمول";
            this.pictureEdit_InsertKeywordToFormul.Click += new System.EventHandler(this.pictureEdit_InsertKeywordToFormul_Click);
            // 
            // SalaryItemsForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 361);
            this.Controls.Add(this.groupControl_FormulBody);
            this.Controls.Add(this.textEdit_ItemName);
            this.Controls.Add(this.textEdit_BaseValue);
            this.Controls.Add(this.labelControl_BaseValue);
            this.Controls.Add(this.labelControl_ItemName);
            this.Controls.Add(this.labelControl_HasFormul);
            this.Controls.Add(this.labelControl_EzafatKosorat);
            this.Controls.Add(this.radioGroup_HasFormul);
            this.Controls.Add(this.radioGroup_EzafatKosorat);
            this.Name = "SalaryItemsForm";
            this.Text = "SalaryItemsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SalaryItemsForm_FormClosing);
            this.Load += new System.EventHandler(this.SalaryItemsForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.radioGroup_EzafatKosorat, 0);
            this.Controls.SetChildIndex(this.radioGroup_HasFormul, 0);
            this.Controls.SetChildIndex(this.labelControl_EzafatKosorat, 0);
            this.Controls.SetChildIndex(this.labelControl_HasFormul, 0);
            this.Controls.SetChildIndex(this.labelControl_ItemName, 0);
            this.Controls.SetChildIndex(this.labelControl_BaseValue, 0);
            this.Controls.SetChildIndex(this.textEdit_BaseValue, 0);
            this.Controls.SetChildIndex(this.textEdit_ItemName, 0);
            this.Controls.SetChildIndex(this.groupControl_FormulBody, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_EzafatKosorat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_HasFormul.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BaseValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FormulBody)).EndInit();
            this.groupControl_FormulBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_FormulBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_FormulTools)).EndInit();
            this.panelControl_FormulTools.ResumeLayout(false);
            this.panelControl_FormulTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_KeyWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_InsertKeywordToFormul.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.RadioGroup radioGroup_EzafatKosorat;
        private DevExpress.XtraEditors.RadioGroup radioGroup_HasFormul;
        private DevExpress.XtraEditors.LabelControl labelControl_EzafatKosorat;
        private DevExpress.XtraEditors.LabelControl labelControl_HasFormul;
        private DevExpress.XtraEditors.LabelControl labelControl_BaseValue;
        private DevExpress.XtraEditors.TextEdit textEdit_BaseValue;
        private DevExpress.XtraEditors.TextEdit textEdit_ItemName;
        private DevExpress.XtraEditors.LabelControl labelControl_ItemName;
        private DevExpress.XtraEditors.LabelControl labelControl_KeyWord;
        private DevExpress.XtraEditors.GroupControl groupControl_FormulBody;
        private DevExpress.XtraEditors.MemoEdit memoEdit_FormulBody;
        private DevExpress.XtraEditors.PanelControl panelControl_FormulTools;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_InsertKeywordToFormul;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_KeyWord;
    }
}
