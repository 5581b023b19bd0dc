namespace Welvevik.WinUI.Forms
{
    partial class ProductMainSubGroupChangingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductMainSubGroupChangingForm));
            this.groupControl_OldSpec = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_OldSubGroupMain = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OldSubGroupMain = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OldMainGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OldMainGroupName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductName = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_MainGroup = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SubGroup = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SubGroup = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MainGroup = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_OldSpec)).BeginInit();
            this.groupControl_OldSpec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldSubGroupMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldMainGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 214);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(338, 50);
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
            // groupControl_OldSpec
            // 
            this.groupControl_OldSpec.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_OldSpec.AppearanceCaption.Options.UseFont = true;
            this.groupControl_OldSpec.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_OldSpec.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_OldSpec.Controls.Add(this.textEdit_OldSubGroupMain);
            this.groupControl_OldSpec.Controls.Add(this.labelControl_OldSubGroupMain);
            this.groupControl_OldSpec.Controls.Add(this.textEdit_OldMainGroupName);
            this.groupControl_OldSpec.Controls.Add(this.labelControl_OldMainGroupName);
            this.groupControl_OldSpec.Controls.Add(this.textEdit_ProductName);
            this.groupControl_OldSpec.Controls.Add(this.labelControl_ProductName);
            this.groupControl_OldSpec.Location = new System.Drawing.Point(10, 90);
            this.groupControl_OldSpec.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_OldSpec.Name = "groupControl_OldSpec";
            this.groupControl_OldSpec.Size = new System.Drawing.Size(292, 106);
            this.groupControl_OldSpec.TabIndex = 65;
            this.groupControl_OldSpec.Text = "مشخصات قبلی";
            // 
            // textEdit_OldSubGroupMain
            // 
            this.textEdit_OldSubGroupMain.Location = new System.Drawing.Point(34, 76);
            this.textEdit_OldSubGroupMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OldSubGroupMain.Name = "textEdit_OldSubGroupMain";
            this.textEdit_OldSubGroupMain.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OldSubGroupMain.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OldSubGroupMain.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OldSubGroupMain.Properties.MaxLength = 255;
            this.textEdit_OldSubGroupMain.Properties.ReadOnly = true;
            this.textEdit_OldSubGroupMain.Size = new System.Drawing.Size(177, 20);
            this.textEdit_OldSubGroupMain.TabIndex = 77;
            // 
            // labelControl_OldSubGroupMain
            // 
            this.labelControl_OldSubGroupMain.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OldSubGroupMain.Appearance.Options.UseFont = true;
            this.labelControl_OldSubGroupMain.Location = new System.Drawing.Point(217, 79);
            this.labelControl_OldSubGroupMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OldSubGroupMain.Name = "labelControl_OldSubGroupMain";
            this.labelControl_OldSubGroupMain.Size = new System.Drawing.Size(58, 13);
            this.labelControl_OldSubGroupMain.TabIndex = 76;
            this.labelControl_OldSubGroupMain.Text = "گروه فرعی :";
            // 
            // textEdit_OldMainGroupName
            // 
            this.textEdit_OldMainGroupName.Location = new System.Drawing.Point(34, 54);
            this.textEdit_OldMainGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OldMainGroupName.Name = "textEdit_OldMainGroupName";
            this.textEdit_OldMainGroupName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OldMainGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OldMainGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OldMainGroupName.Properties.MaxLength = 255;
            this.textEdit_OldMainGroupName.Properties.ReadOnly = true;
            this.textEdit_OldMainGroupName.Size = new System.Drawing.Size(177, 20);
            this.textEdit_OldMainGroupName.TabIndex = 75;
            // 
            // labelControl_OldMainGroupName
            // 
            this.labelControl_OldMainGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OldMainGroupName.Appearance.Options.UseFont = true;
            this.labelControl_OldMainGroupName.Location = new System.Drawing.Point(217, 56);
            this.labelControl_OldMainGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OldMainGroupName.Name = "labelControl_OldMainGroupName";
            this.labelControl_OldMainGroupName.Size = new System.Drawing.Size(57, 13);
            this.labelControl_OldMainGroupName.TabIndex = 74;
            this.labelControl_OldMainGroupName.Text = "گروه اصلی :";
            // 
            // textEdit_ProductName
            // 
            this.textEdit_ProductName.Location = new System.Drawing.Point(34, 31);
            this.textEdit_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductName.Name = "textEdit_ProductName";
            this.textEdit_ProductName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductName.Properties.MaxLength = 255;
            this.textEdit_ProductName.Properties.ReadOnly = true;
            this.textEdit_ProductName.Size = new System.Drawing.Size(177, 20);
            this.textEdit_ProductName.TabIndex = 73;
            // 
            // labelControl_ProductName
            // 
            this.labelControl_ProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductName.Appearance.Options.UseFont = true;
            this.labelControl_ProductName.Location = new System.Drawing.Point(217, 33);
            this.labelControl_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductName.Name = "labelControl_ProductName";
            this.labelControl_ProductName.Size = new System.Drawing.Size(38, 13);
            this.labelControl_ProductName.TabIndex = 72;
            this.labelControl_ProductName.Text = "نام کالا :";
            // 
            // simpleButton_MainGroup
            // 
            this.simpleButton_MainGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_MainGroup.Appearance.Options.UseFont = true;
            this.simpleButton_MainGroup.Location = new System.Drawing.Point(9, 26);
            this.simpleButton_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_MainGroup.Name = "simpleButton_MainGroup";
            this.simpleButton_MainGroup.Size = new System.Drawing.Size(25, 16);
            this.simpleButton_MainGroup.TabIndex = 71;
            this.simpleButton_MainGroup.Text = "...";
            this.simpleButton_MainGroup.Click += new System.EventHandler(this.simpleButton_MainGroup_Click);
            // 
            // simpleButton_SubGroup
            // 
            this.simpleButton_SubGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_SubGroup.Appearance.Options.UseFont = true;
            this.simpleButton_SubGroup.Location = new System.Drawing.Point(8, 47);
            this.simpleButton_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SubGroup.Name = "simpleButton_SubGroup";
            this.simpleButton_SubGroup.Size = new System.Drawing.Size(25, 16);
            this.simpleButton_SubGroup.TabIndex = 70;
            this.simpleButton_SubGroup.Text = "...";
            this.simpleButton_SubGroup.Click += new System.EventHandler(this.simpleButton_SubGroup_Click);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(34, 26);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(177, 20);
            this.lookUpEdit_MainGroup.TabIndex = 68;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            this.lookUpEdit_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_MainGroup_KeyPress);
            // 
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(34, 47);
            this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(177, 20);
            this.lookUpEdit_SubGroup.TabIndex = 69;
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            this.lookUpEdit_SubGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_SubGroup_KeyPress);
            // 
            // labelControl_SubGroup
            // 
            this.labelControl_SubGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SubGroup.Appearance.Options.UseFont = true;
            this.labelControl_SubGroup.Location = new System.Drawing.Point(216, 47);
            this.labelControl_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SubGroup.Name = "labelControl_SubGroup";
            this.labelControl_SubGroup.Size = new System.Drawing.Size(58, 13);
            this.labelControl_SubGroup.TabIndex = 67;
            this.labelControl_SubGroup.Text = "گروه فرعی :";
            // 
            // labelControl_MainGroup
            // 
            this.labelControl_MainGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MainGroup.Appearance.Options.UseFont = true;
            this.labelControl_MainGroup.Location = new System.Drawing.Point(217, 26);
            this.labelControl_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MainGroup.Name = "labelControl_MainGroup";
            this.labelControl_MainGroup.Size = new System.Drawing.Size(57, 13);
            this.labelControl_MainGroup.TabIndex = 66;
            this.labelControl_MainGroup.Text = "گروه اصلی :";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.lookUpEdit_SubGroup);
            this.groupControl1.Controls.Add(this.simpleButton_MainGroup);
            this.groupControl1.Controls.Add(this.labelControl_MainGroup);
            this.groupControl1.Controls.Add(this.simpleButton_SubGroup);
            this.groupControl1.Controls.Add(this.labelControl_SubGroup);
            this.groupControl1.Controls.Add(this.lookUpEdit_MainGroup);
            this.groupControl1.Location = new System.Drawing.Point(10, 10);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(292, 76);
            this.groupControl1.TabIndex = 78;
            this.groupControl1.Text = "مشخصات جدید";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ProductMainSubGroupChangingForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 264);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl_OldSpec);
            this.Name = "ProductMainSubGroupChangingForm";
            this.Text = "ProductMainSubGroupChangingForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductMainSubGroupChangingForm_FormClosing);
            this.Load += new System.EventHandler(this.ProductMainSubGroupChangingForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_OldSpec, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_OldSpec)).EndInit();
            this.groupControl_OldSpec.ResumeLayout(false);
            this.groupControl_OldSpec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldSubGroupMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldMainGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_OldSpec;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MainGroup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_SubGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_MainGroup;
        private DevExpress.XtraEditors.TextEdit textEdit_OldSubGroupMain;
        private DevExpress.XtraEditors.LabelControl labelControl_OldSubGroupMain;
        private DevExpress.XtraEditors.TextEdit textEdit_OldMainGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl_OldMainGroupName;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductName;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
