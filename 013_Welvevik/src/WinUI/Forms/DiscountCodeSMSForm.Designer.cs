namespace Welvevik.WinUI.Forms
{
    partial class DiscountCodeSMSForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountCodeSMSForm));
            this.groupControl_SMSBody = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_SMSBody = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl_KeyWords = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_FewMasraf = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MaxTotalPrice = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DiscountValue = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DiscountPercent = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ExpireDay = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DiscountCode = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Sex = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CurrentTime = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CurrentDate = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_FullName = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_SmsType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_SmsType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SMSBody)).BeginInit();
            this.groupControl_SMSBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_SMSBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_KeyWords)).BeginInit();
            this.groupControl_KeyWords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).BeginInit();
            this.panelControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SmsType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 402);
            this.panelControl_Bottom.Size = new System.Drawing.Size(593, 57);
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
            // groupControl_SMSBody
            // 
            this.groupControl_SMSBody.Controls.Add(this.memoEdit_SMSBody);
            this.groupControl_SMSBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_SMSBody.Location = new System.Drawing.Point(0, 133);
            this.groupControl_SMSBody.Name = "groupControl_SMSBody";
            this.groupControl_SMSBody.Size = new System.Drawing.Size(593, 269);
            this.groupControl_SMSBody.TabIndex = 4;
            this.groupControl_SMSBody.Text = "متن پیامک";
            // 
            // memoEdit_SMSBody
            // 
            this.memoEdit_SMSBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_SMSBody.EditValue = "";
            this.memoEdit_SMSBody.Location = new System.Drawing.Point(2, 20);
            this.memoEdit_SMSBody.Name = "memoEdit_SMSBody";
            this.memoEdit_SMSBody.Wellenia_ActivePlusMultiKeys = false;
            this.memoEdit_SMSBody.Properties.MaxLength = 500;
            this.memoEdit_SMSBody.Size = new System.Drawing.Size(589, 247);
            this.memoEdit_SMSBody.TabIndex = 63;
            // 
            // groupControl_KeyWords
            // 
            this.groupControl_KeyWords.Controls.Add(this.simpleButton_FewMasraf);
            this.groupControl_KeyWords.Controls.Add(this.simpleButton_MaxTotalPrice);
            this.groupControl_KeyWords.Controls.Add(this.simpleButton_DiscountValue);
            this.groupControl_KeyWords.Controls.Add(this.simpleButton_DiscountPercent);
            this.groupControl_KeyWords.Controls.Add(this.simpleButton_ExpireDay);
            this.groupControl_KeyWords.Controls.Add(this.simpleButton_DiscountCode);
            this.groupControl_KeyWords.Controls.Add(this.simpleButton_Sex);
            this.groupControl_KeyWords.Controls.Add(this.simpleButton_CurrentTime);
            this.groupControl_KeyWords.Controls.Add(this.simpleButton_CurrentDate);
            this.groupControl_KeyWords.Controls.Add(this.simpleButton_FullName);
            this.groupControl_KeyWords.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_KeyWords.Location = new System.Drawing.Point(0, 45);
            this.groupControl_KeyWords.Name = "groupControl_KeyWords";
            this.groupControl_KeyWords.Size = new System.Drawing.Size(593, 88);
            this.groupControl_KeyWords.TabIndex = 3;
            this.groupControl_KeyWords.Text = "کلمات کلیدی در متن پیامک";
            // 
            // simpleButton_FewMasraf
            // 
            this.simpleButton_FewMasraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_FewMasraf.Location = new System.Drawing.Point(140, 52);
            this.simpleButton_FewMasraf.Name = "simpleButton_FewMasraf";
            this.simpleButton_FewMasraf.Size = new System.Drawing.Size(105, 23);
            this.simpleButton_FewMasraf.TabIndex = 9;
            this.simpleButton_FewMasraf.Text = "تعداد مصرف";
            this.simpleButton_FewMasraf.Click += new System.EventHandler(this.simpleButton_FewMasraf_Click);
            // 
            // simpleButton_MaxTotalPrice
            // 
            this.simpleButton_MaxTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_MaxTotalPrice.Location = new System.Drawing.Point(251, 52);
            this.simpleButton_MaxTotalPrice.Name = "simpleButton_MaxTotalPrice";
            this.simpleButton_MaxTotalPrice.Size = new System.Drawing.Size(105, 23);
            this.simpleButton_MaxTotalPrice.TabIndex = 8;
            this.simpleButton_MaxTotalPrice.Text = "حداقل خرید";
            this.simpleButton_MaxTotalPrice.Click += new System.EventHandler(this.simpleButton_MaxTotalPrice_Click);
            // 
            // simpleButton_DiscountValue
            // 
            this.simpleButton_DiscountValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_DiscountValue.Location = new System.Drawing.Point(362, 52);
            this.simpleButton_DiscountValue.Name = "simpleButton_DiscountValue";
            this.simpleButton_DiscountValue.Size = new System.Drawing.Size(112, 23);
            this.simpleButton_DiscountValue.TabIndex = 7;
            this.simpleButton_DiscountValue.Text = "مبلغ تخفیف";
            this.simpleButton_DiscountValue.Click += new System.EventHandler(this.simpleButton_DiscountValue_Click);
            // 
            // simpleButton_DiscountPercent
            // 
            this.simpleButton_DiscountPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_DiscountPercent.Location = new System.Drawing.Point(480, 52);
            this.simpleButton_DiscountPercent.Name = "simpleButton_DiscountPercent";
            this.simpleButton_DiscountPercent.Size = new System.Drawing.Size(105, 23);
            this.simpleButton_DiscountPercent.TabIndex = 6;
            this.simpleButton_DiscountPercent.Text = "درصد تخفیف";
            this.simpleButton_DiscountPercent.Click += new System.EventHandler(this.simpleButton_DiscountPercent_Click);
            // 
            // simpleButton_ExpireDay
            // 
            this.simpleButton_ExpireDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ExpireDay.Location = new System.Drawing.Point(20, 52);
            this.simpleButton_ExpireDay.Name = "simpleButton_ExpireDay";
            this.simpleButton_ExpireDay.Size = new System.Drawing.Size(114, 23);
            this.simpleButton_ExpireDay.TabIndex = 5;
            this.simpleButton_ExpireDay.Text = "تاریخ انقضاء کد تخفیف";
            this.simpleButton_ExpireDay.Click += new System.EventHandler(this.simpleButton_ExpireDay_Click);
            // 
            // simpleButton_DiscountCode
            // 
            this.simpleButton_DiscountCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_DiscountCode.Location = new System.Drawing.Point(20, 23);
            this.simpleButton_DiscountCode.Name = "simpleButton_DiscountCode";
            this.simpleButton_DiscountCode.Size = new System.Drawing.Size(114, 23);
            this.simpleButton_DiscountCode.TabIndex = 4;
            this.simpleButton_DiscountCode.Text = "کد تخفیف";
            this.simpleButton_DiscountCode.Click += new System.EventHandler(this.simpleButton_DiscountCode_Click);
            // 
            // simpleButton_Sex
            // 
            this.simpleButton_Sex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Sex.Location = new System.Drawing.Point(480, 23);
            this.simpleButton_Sex.Name = "simpleButton_Sex";
            this.simpleButton_Sex.Size = new System.Drawing.Size(105, 23);
            this.simpleButton_Sex.TabIndex = 3;
            this.simpleButton_Sex.Text = "جنسیت";
            this.simpleButton_Sex.Click += new System.EventHandler(this.simpleButton_Sex_Click);
            // 
            // simpleButton_CurrentTime
            // 
            this.simpleButton_CurrentTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_CurrentTime.Location = new System.Drawing.Point(140, 23);
            this.simpleButton_CurrentTime.Name = "simpleButton_CurrentTime";
            this.simpleButton_CurrentTime.Size = new System.Drawing.Size(105, 23);
            this.simpleButton_CurrentTime.TabIndex = 2;
            this.simpleButton_CurrentTime.Text = "ساعت جاری";
            this.simpleButton_CurrentTime.Click += new System.EventHandler(this.simpleButton_CurrentTime_Click);
            // 
            // simpleButton_CurrentDate
            // 
            this.simpleButton_CurrentDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_CurrentDate.Location = new System.Drawing.Point(251, 23);
            this.simpleButton_CurrentDate.Name = "simpleButton_CurrentDate";
            this.simpleButton_CurrentDate.Size = new System.Drawing.Size(105, 23);
            this.simpleButton_CurrentDate.TabIndex = 1;
            this.simpleButton_CurrentDate.Text = "تاریخ جاری";
            this.simpleButton_CurrentDate.Click += new System.EventHandler(this.simpleButton_CurrentDate_Click);
            // 
            // simpleButton_FullName
            // 
            this.simpleButton_FullName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_FullName.Location = new System.Drawing.Point(362, 23);
            this.simpleButton_FullName.Name = "simpleButton_FullName";
            this.simpleButton_FullName.Size = new System.Drawing.Size(112, 23);
            this.simpleButton_FullName.TabIndex = 0;
            this.simpleButton_FullName.Text = "نام مشتری";
            this.simpleButton_FullName.Click += new System.EventHandler(this.simpleButton_FullName_Click);
            // 
            // panelControl_Top
            // 
            this.panelControl_Top.Controls.Add(this.checkEdit_IsActive);
            this.panelControl_Top.Controls.Add(this.labelControl_SmsType);
            this.panelControl_Top.Controls.Add(this.comboBoxEdit_SmsType);
            this.panelControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Top.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Top.Name = "panelControl_Top";
            this.panelControl_Top.Size = new System.Drawing.Size(593, 45);
            this.panelControl_Top.TabIndex = 5;
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_IsActive.Location = new System.Drawing.Point(283, 13);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.AutoWidth = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_IsActive.TabIndex = 94;
            // 
            // labelControl_SmsType
            // 
            this.labelControl_SmsType.Location = new System.Drawing.Point(516, 15);
            this.labelControl_SmsType.Name = "labelControl_SmsType";
            this.labelControl_SmsType.Size = new System.Drawing.Size(52, 13);
            this.labelControl_SmsType.TabIndex = 1;
            this.labelControl_SmsType.Text = "نوع پیامک :";
            // 
            // comboBoxEdit_SmsType
            // 
            this.comboBoxEdit_SmsType.Location = new System.Drawing.Point(349, 12);
            this.comboBoxEdit_SmsType.Name = "comboBoxEdit_SmsType";
            this.comboBoxEdit_SmsType.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_SmsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SmsType.Properties.Items.AddRange(new object[] {
            "پیامک خوش آمدگویی",
            "پیامک کسب امتیاز",
            "پیامک مصرف کد تخفیف"});
            this.comboBoxEdit_SmsType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_SmsType.Size = new System.Drawing.Size(161, 20);
            this.comboBoxEdit_SmsType.TabIndex = 0;
            // 
            // DiscountCodeSMSForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 459);
            this.Controls.Add(this.groupControl_SMSBody);
            this.Controls.Add(this.groupControl_KeyWords);
            this.Controls.Add(this.panelControl_Top);
            this.Name = "DiscountCodeSMSForm";
            this.Text = "DiscountCodeSMSForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiscountCodeSMSForm_FormClosing);
            this.Load += new System.EventHandler(this.DiscountCodeSMSForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Top, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_KeyWords, 0);
            this.Controls.SetChildIndex(this.groupControl_SMSBody, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SMSBody)).EndInit();
            this.groupControl_SMSBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_SMSBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_KeyWords)).EndInit();
            this.groupControl_KeyWords.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).EndInit();
            this.panelControl_Top.ResumeLayout(false);
            this.panelControl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SmsType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl_SMSBody;
        private DevExpress.XtraEditors.MemoEdit memoEdit_SMSBody;
        private DevExpress.XtraEditors.GroupControl groupControl_KeyWords;
        private DevExpress.XtraEditors.SimpleButton simpleButton_FewMasraf;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MaxTotalPrice;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DiscountValue;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DiscountPercent;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ExpireDay;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DiscountCode;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Sex;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CurrentTime;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CurrentDate;
        private DevExpress.XtraEditors.SimpleButton simpleButton_FullName;
        private DevExpress.XtraEditors.PanelControl panelControl_Top;
        private DevExpress.XtraEditors.LabelControl labelControl_SmsType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SmsType;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
    }
}
