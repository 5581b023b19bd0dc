namespace Welvevik.WinUI.Forms
{
    partial class ProductsAvarezMaliatForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductsAvarezMaliatForm));
            this.groupControl_Type = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_Type = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_GroupCondition = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.radioGroup_GroupCondition = new DevExpress.XtraEditors.RadioGroup();
            this.textEdit_Avarez = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Maliat = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_Include_MaliatAvarez = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_Avarez = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Maliat = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_UpdateForNoMaliatAvarez = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Type)).BeginInit();
            this.groupControl_Type.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GroupCondition)).BeginInit();
            this.groupControl_GroupCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_GroupCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Avarez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Maliat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Include_MaliatAvarez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UpdateForNoMaliatAvarez.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 311);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(370, 56);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // groupControl_Type
            // 
            this.groupControl_Type.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Type.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Type.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Type.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Type.Controls.Add(this.radioGroup_Type);
            this.groupControl_Type.Location = new System.Drawing.Point(10, 10);
            this.groupControl_Type.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Type.Name = "groupControl_Type";
            this.groupControl_Type.Size = new System.Drawing.Size(347, 97);
            this.groupControl_Type.TabIndex = 83;
            this.groupControl_Type.Text = "محدوده گروه کالا";
            // 
            // radioGroup_Type
            // 
            this.radioGroup_Type.Location = new System.Drawing.Point(12, 21);
            this.radioGroup_Type.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Type.Name = "radioGroup_Type";
            this.radioGroup_Type.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_Type.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Type.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ورود درصد مالیات و عوارض برای کلیه کالاها"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ورود درصد مالیات و عوارض به تفکیک گروه اصلی و فرعی")});
            this.radioGroup_Type.Size = new System.Drawing.Size(327, 67);
            this.radioGroup_Type.TabIndex = 0;
            this.radioGroup_Type.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Type_SelectedIndexChanged);
            // 
            // groupControl_GroupCondition
            // 
            this.groupControl_GroupCondition.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_GroupCondition.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GroupCondition.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_GroupCondition.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_GroupCondition.Controls.Add(this.lookUpEdit_SubGroup);
            this.groupControl_GroupCondition.Controls.Add(this.lookUpEdit_MainGroup);
            this.groupControl_GroupCondition.Controls.Add(this.radioGroup_GroupCondition);
            this.groupControl_GroupCondition.Location = new System.Drawing.Point(10, 111);
            this.groupControl_GroupCondition.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_GroupCondition.Name = "groupControl_GroupCondition";
            this.groupControl_GroupCondition.Size = new System.Drawing.Size(347, 110);
            this.groupControl_GroupCondition.TabIndex = 87;
            this.groupControl_GroupCondition.Text = "محدوده گروه کالا";
            // 
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(21, 73);
            this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(207, 20);
            this.lookUpEdit_SubGroup.TabIndex = 86;
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(21, 34);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(207, 20);
            this.lookUpEdit_MainGroup.TabIndex = 85;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            // 
            // radioGroup_GroupCondition
            // 
            this.radioGroup_GroupCondition.Location = new System.Drawing.Point(12, 21);
            this.radioGroup_GroupCondition.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_GroupCondition.Name = "radioGroup_GroupCondition";
            this.radioGroup_GroupCondition.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_GroupCondition.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_GroupCondition.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_GroupCondition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه اصلی خاص"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه فرعی خاص")});
            this.radioGroup_GroupCondition.Size = new System.Drawing.Size(327, 80);
            this.radioGroup_GroupCondition.TabIndex = 0;
            this.radioGroup_GroupCondition.SelectedIndexChanged += new System.EventHandler(this.radioGroup_GroupCondition_SelectedIndexChanged);
            // 
            // textEdit_Avarez
            // 
            this.textEdit_Avarez.EditValue = "0";
            this.textEdit_Avarez.Location = new System.Drawing.Point(31, 256);
            this.textEdit_Avarez.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Avarez.Name = "textEdit_Avarez";
            this.textEdit_Avarez.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Avarez.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Avarez.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Avarez.Properties.MaxLength = 5;
            this.textEdit_Avarez.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Avarez.Size = new System.Drawing.Size(45, 20);
            this.textEdit_Avarez.TabIndex = 93;
            this.textEdit_Avarez.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Avarez_KeyPress);
            this.textEdit_Avarez.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Avarez_Validating);
            this.textEdit_Avarez.Validated += new System.EventHandler(this.textEdit_Avarez_Validated);
            // 
            // textEdit_Maliat
            // 
            this.textEdit_Maliat.EditValue = "0";
            this.textEdit_Maliat.Location = new System.Drawing.Point(31, 231);
            this.textEdit_Maliat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Maliat.Name = "textEdit_Maliat";
            this.textEdit_Maliat.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Maliat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Maliat.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Maliat.Properties.MaxLength = 5;
            this.textEdit_Maliat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Maliat.Size = new System.Drawing.Size(45, 20);
            this.textEdit_Maliat.TabIndex = 92;
            this.textEdit_Maliat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Maliat_KeyPress);
            this.textEdit_Maliat.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Maliat_Validating);
            this.textEdit_Maliat.Validated += new System.EventHandler(this.textEdit_Maliat_Validated);
            // 
            // checkEdit_Include_MaliatAvarez
            // 
            this.checkEdit_Include_MaliatAvarez.EditValue = true;
            this.checkEdit_Include_MaliatAvarez.Location = new System.Drawing.Point(151, 247);
            this.checkEdit_Include_MaliatAvarez.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Include_MaliatAvarez.Name = "checkEdit_Include_MaliatAvarez";
            this.checkEdit_Include_MaliatAvarez.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Include_MaliatAvarez.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Include_MaliatAvarez.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Include_MaliatAvarez.Properties.Caption = "شامل مالیات و عوارض";
            this.checkEdit_Include_MaliatAvarez.Size = new System.Drawing.Size(126, 19);
            this.checkEdit_Include_MaliatAvarez.TabIndex = 91;
            // 
            // labelControl_Avarez
            // 
            this.labelControl_Avarez.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Avarez.Appearance.Options.UseFont = true;
            this.labelControl_Avarez.Location = new System.Drawing.Point(79, 257);
            this.labelControl_Avarez.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Avarez.Name = "labelControl_Avarez";
            this.labelControl_Avarez.Size = new System.Drawing.Size(66, 13);
            this.labelControl_Avarez.TabIndex = 90;
            this.labelControl_Avarez.Text = "درصد عوارض :";
            // 
            // labelControl_Maliat
            // 
            this.labelControl_Maliat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Maliat.Appearance.Options.UseFont = true;
            this.labelControl_Maliat.Location = new System.Drawing.Point(81, 233);
            this.labelControl_Maliat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Maliat.Name = "labelControl_Maliat";
            this.labelControl_Maliat.Size = new System.Drawing.Size(62, 13);
            this.labelControl_Maliat.TabIndex = 89;
            this.labelControl_Maliat.Text = "درصد مالیات :";
            // 
            // checkEdit_UpdateForNoMaliatAvarez
            // 
            this.checkEdit_UpdateForNoMaliatAvarez.EditValue = true;
            this.checkEdit_UpdateForNoMaliatAvarez.Location = new System.Drawing.Point(31, 286);
            this.checkEdit_UpdateForNoMaliatAvarez.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_UpdateForNoMaliatAvarez.Name = "checkEdit_UpdateForNoMaliatAvarez";
            this.checkEdit_UpdateForNoMaliatAvarez.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_UpdateForNoMaliatAvarez.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UpdateForNoMaliatAvarez.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UpdateForNoMaliatAvarez.Properties.Caption = "درصد های فوق جهت کالاهی فاقد مالیات و عوارض لحاظ گردد .";
            this.checkEdit_UpdateForNoMaliatAvarez.Size = new System.Drawing.Size(318, 19);
            this.checkEdit_UpdateForNoMaliatAvarez.TabIndex = 94;
            // 
            // ProductsAvarezMaliatForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 367);
            this.Controls.Add(this.checkEdit_UpdateForNoMaliatAvarez);
            this.Controls.Add(this.textEdit_Avarez);
            this.Controls.Add(this.textEdit_Maliat);
            this.Controls.Add(this.checkEdit_Include_MaliatAvarez);
            this.Controls.Add(this.labelControl_Avarez);
            this.Controls.Add(this.labelControl_Maliat);
            this.Controls.Add(this.groupControl_GroupCondition);
            this.Controls.Add(this.groupControl_Type);
            this.Name = "ProductsAvarezMaliatForm";
            this.Text = "ProductsAvarezMaliatForm";
            this.Load += new System.EventHandler(this.ProductsAvarezMaliatForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_Type, 0);
            this.Controls.SetChildIndex(this.groupControl_GroupCondition, 0);
            this.Controls.SetChildIndex(this.labelControl_Maliat, 0);
            this.Controls.SetChildIndex(this.labelControl_Avarez, 0);
            this.Controls.SetChildIndex(this.checkEdit_Include_MaliatAvarez, 0);
            this.Controls.SetChildIndex(this.textEdit_Maliat, 0);
            this.Controls.SetChildIndex(this.textEdit_Avarez, 0);
            this.Controls.SetChildIndex(this.checkEdit_UpdateForNoMaliatAvarez, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Type)).EndInit();
            this.groupControl_Type.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GroupCondition)).EndInit();
            this.groupControl_GroupCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_GroupCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Avarez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Maliat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Include_MaliatAvarez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UpdateForNoMaliatAvarez.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_Type;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Type;
        private DevExpress.XtraEditors.GroupControl groupControl_GroupCondition;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.RadioGroup radioGroup_GroupCondition;
        private DevExpress.XtraEditors.TextEdit textEdit_Avarez;
        private DevExpress.XtraEditors.TextEdit textEdit_Maliat;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Include_MaliatAvarez;
        private DevExpress.XtraEditors.LabelControl labelControl_Avarez;
        private DevExpress.XtraEditors.LabelControl labelControl_Maliat;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UpdateForNoMaliatAvarez;
    }
}
