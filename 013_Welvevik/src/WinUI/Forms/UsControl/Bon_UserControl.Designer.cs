namespace Welvevik.WinUI.Forms.UsControl
{
    partial class Bon_UserControl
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.simpleButton_SarfaslMortabet = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_BonEtebarDay1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BonEtebarDay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BonEtebarDay2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_PrintBonPaperInFori = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_SarfaslMortabet = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SarfaslMortabet = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BonEtebarDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintBonPaperInFori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslMortabet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton_SarfaslMortabet
            // 
            this.simpleButton_SarfaslMortabet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_SarfaslMortabet.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SarfaslMortabet.Appearance.Options.UseFont = true;
            this.simpleButton_SarfaslMortabet.Location = new System.Drawing.Point(265, 15);
            this.simpleButton_SarfaslMortabet.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_SarfaslMortabet.Name = "simpleButton_SarfaslMortabet";
            this.simpleButton_SarfaslMortabet.Size = new System.Drawing.Size(22, 21);
            this.simpleButton_SarfaslMortabet.TabIndex = 53;
            this.simpleButton_SarfaslMortabet.Text = "...";
            this.simpleButton_SarfaslMortabet.Click += new System.EventHandler(this.simpleButton_SarfaslMortabet_Click);
            // 
            // labelControl_BonEtebarDay1
            // 
            this.labelControl_BonEtebarDay1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_BonEtebarDay1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_BonEtebarDay1.Appearance.Options.UseFont = true;
            this.labelControl_BonEtebarDay1.Location = new System.Drawing.Point(520, 60);
            this.labelControl_BonEtebarDay1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_BonEtebarDay1.Name = "labelControl_BonEtebarDay1";
            this.labelControl_BonEtebarDay1.Size = new System.Drawing.Size(70, 13);
            this.labelControl_BonEtebarDay1.TabIndex = 49;
            this.labelControl_BonEtebarDay1.Text = "مدت اعتبار بُن :";
            // 
            // textEdit_BonEtebarDay
            // 
            this.textEdit_BonEtebarDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_BonEtebarDay.EditValue = "0";
            this.textEdit_BonEtebarDay.Location = new System.Drawing.Point(435, 58);
            this.textEdit_BonEtebarDay.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_BonEtebarDay.Name = "textEdit_BonEtebarDay";
            this.textEdit_BonEtebarDay.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BonEtebarDay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_BonEtebarDay.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BonEtebarDay.Properties.Mask.EditMask = "n0";
            this.textEdit_BonEtebarDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_BonEtebarDay.Properties.MaxLength = 3;
            this.textEdit_BonEtebarDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BonEtebarDay.Size = new System.Drawing.Size(80, 20);
            this.textEdit_BonEtebarDay.TabIndex = 50;
            this.textEdit_BonEtebarDay.TextChanged += new System.EventHandler(this.textEdit_BonEtebarDay_TextChanged);
            this.textEdit_BonEtebarDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_BonEtebarDay_KeyPress);
            // 
            // labelControl_BonEtebarDay2
            // 
            this.labelControl_BonEtebarDay2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_BonEtebarDay2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_BonEtebarDay2.Appearance.Options.UseFont = true;
            this.labelControl_BonEtebarDay2.Location = new System.Drawing.Point(340, 60);
            this.labelControl_BonEtebarDay2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_BonEtebarDay2.Name = "labelControl_BonEtebarDay2";
            this.labelControl_BonEtebarDay2.Size = new System.Drawing.Size(91, 13);
            this.labelControl_BonEtebarDay2.TabIndex = 51;
            this.labelControl_BonEtebarDay2.Text = "روز بعد از تاریخ امروز";
            // 
            // checkEdit_PrintBonPaperInFori
            // 
            this.checkEdit_PrintBonPaperInFori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_PrintBonPaperInFori.Location = new System.Drawing.Point(340, 37);
            this.checkEdit_PrintBonPaperInFori.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_PrintBonPaperInFori.Name = "checkEdit_PrintBonPaperInFori";
            this.checkEdit_PrintBonPaperInFori.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PrintBonPaperInFori.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_PrintBonPaperInFori.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintBonPaperInFori.Properties.AutoWidth = true;
            this.checkEdit_PrintBonPaperInFori.Properties.Caption = "بجای تخفیف سطری ، بُن به مشتری اختصاص یابد";
            this.checkEdit_PrintBonPaperInFori.Size = new System.Drawing.Size(248, 19);
            this.checkEdit_PrintBonPaperInFori.TabIndex = 52;
            this.checkEdit_PrintBonPaperInFori.CheckedChanged += new System.EventHandler(this.checkEdit_PrintBonPaperInFori_CheckedChanged);
            // 
            // lookUpEdit_SarfaslMortabet
            // 
            this.lookUpEdit_SarfaslMortabet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_SarfaslMortabet.Location = new System.Drawing.Point(291, 16);
            this.lookUpEdit_SarfaslMortabet.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_SarfaslMortabet.Name = "lookUpEdit_SarfaslMortabet";
            this.lookUpEdit_SarfaslMortabet.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SarfaslMortabet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_SarfaslMortabet.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SarfaslMortabet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SarfaslMortabet.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SarfaslMortabet.Size = new System.Drawing.Size(206, 20);
            this.lookUpEdit_SarfaslMortabet.TabIndex = 5;
            this.lookUpEdit_SarfaslMortabet.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SarfaslMortabet_QueryPopUp);
            this.lookUpEdit_SarfaslMortabet.EditValueChanged += new System.EventHandler(this.lookUpEdit_SarfaslMortabet_EditValueChanged);
            this.lookUpEdit_SarfaslMortabet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_SarfaslMortabet_KeyPress);
            // 
            // labelControl_SarfaslMortabet
            // 
            this.labelControl_SarfaslMortabet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SarfaslMortabet.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SarfaslMortabet.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslMortabet.Location = new System.Drawing.Point(500, 18);
            this.labelControl_SarfaslMortabet.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SarfaslMortabet.Name = "labelControl_SarfaslMortabet";
            this.labelControl_SarfaslMortabet.Size = new System.Drawing.Size(100, 13);
            this.labelControl_SarfaslMortabet.TabIndex = 4;
            this.labelControl_SarfaslMortabet.Text = "سرفصل مرتبط به بُن :";
            // 
            // Bon_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButton_SarfaslMortabet);
            this.Controls.Add(this.labelControl_BonEtebarDay1);
            this.Controls.Add(this.textEdit_BonEtebarDay);
            this.Controls.Add(this.labelControl_BonEtebarDay2);
            this.Controls.Add(this.checkEdit_PrintBonPaperInFori);
            this.Controls.Add(this.lookUpEdit_SarfaslMortabet);
            this.Controls.Add(this.labelControl_SarfaslMortabet);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Bon_UserControl";
            this.Size = new System.Drawing.Size(620, 437);
            this.Load += new System.EventHandler(this.Bon_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BonEtebarDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintBonPaperInFori.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslMortabet.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SarfaslMortabet;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslMortabet;
        private DevExpress.XtraEditors.LabelControl labelControl_BonEtebarDay1;
        private DevExpress.XtraEditors.TextEdit textEdit_BonEtebarDay;
        private DevExpress.XtraEditors.LabelControl labelControl_BonEtebarDay2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintBonPaperInFori;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SarfaslMortabet;
    }
}
