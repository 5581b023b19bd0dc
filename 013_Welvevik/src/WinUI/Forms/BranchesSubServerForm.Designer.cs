namespace Welvevik.WinUI.Forms
{
    partial class BranchesSubServerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BranchesSubServerForm));
            this.textEdit_BranchSerial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchSerial = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Customer = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchDistanceByKM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchDistanceByKM = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchDistanceByKM.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 157);
            this.panelControl_Bottom.Size = new System.Drawing.Size(478, 60);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(168, 6);
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(149, 48);
            this.simpleButton_Enseraf.Text = "انصراف  ESC";
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(13, 6);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(149, 48);
            this.simpleButton_Taeed.Text = "تایید  F3";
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
            this.barStaticItem_Today.Caption = "امروز : پنج شنبه  1402/05/05";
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
            // textEdit_BranchSerial
            // 
            this.textEdit_BranchSerial.Location = new System.Drawing.Point(202, 48);
            this.textEdit_BranchSerial.Name = "textEdit_BranchSerial";
            this.textEdit_BranchSerial.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchSerial.Properties.MaxLength = 6;
            this.textEdit_BranchSerial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchSerial.Size = new System.Drawing.Size(99, 20);
            this.textEdit_BranchSerial.TabIndex = 53;
            // 
            // labelControl_BranchSerial
            // 
            this.labelControl_BranchSerial.Location = new System.Drawing.Point(306, 52);
            this.labelControl_BranchSerial.Name = "labelControl_BranchSerial";
            this.labelControl_BranchSerial.Size = new System.Drawing.Size(69, 13);
            this.labelControl_BranchSerial.TabIndex = 54;
            this.labelControl_BranchSerial.Text = "شماره سریال :";
            // 
            // simpleButton_Customer
            // 
            this.simpleButton_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Customer.Appearance.Options.UseFont = true;
            this.simpleButton_Customer.Location = new System.Drawing.Point(13, 98);
            this.simpleButton_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Customer.Name = "simpleButton_Customer";
            this.simpleButton_Customer.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Customer.TabIndex = 78;
            this.simpleButton_Customer.Text = "...";
            this.simpleButton_Customer.Click += new System.EventHandler(this.simpleButton_Customer_Click);
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(48, 97);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(253, 20);
            this.lookUpEdit_Customer.TabIndex = 77;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(306, 101);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(134, 13);
            this.labelControl_Customer.TabIndex = 76;
            this.labelControl_Customer.Text = "طرف حساب مرتبط به شعبه :";
            // 
            // textEdit_BranchName
            // 
            this.textEdit_BranchName.Location = new System.Drawing.Point(13, 73);
            this.textEdit_BranchName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BranchName.Name = "textEdit_BranchName";
            this.textEdit_BranchName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BranchName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchName.Properties.MaxLength = 100;
            this.textEdit_BranchName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_BranchName.Size = new System.Drawing.Size(288, 20);
            this.textEdit_BranchName.TabIndex = 74;
            // 
            // labelControl_BranchName
            // 
            this.labelControl_BranchName.Location = new System.Drawing.Point(306, 77);
            this.labelControl_BranchName.Name = "labelControl_BranchName";
            this.labelControl_BranchName.Size = new System.Drawing.Size(50, 13);
            this.labelControl_BranchName.TabIndex = 75;
            this.labelControl_BranchName.Text = "نام شعبه :";
            // 
            // textEdit_BranchDistanceByKM
            // 
            this.textEdit_BranchDistanceByKM.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEdit_BranchDistanceByKM.Location = new System.Drawing.Point(202, 121);
            this.textEdit_BranchDistanceByKM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BranchDistanceByKM.MenuManager = this.barManager1;
            this.textEdit_BranchDistanceByKM.Name = "textEdit_BranchDistanceByKM";
            this.textEdit_BranchDistanceByKM.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_BranchDistanceByKM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BranchDistanceByKM.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchDistanceByKM.Properties.Mask.EditMask = "N0";
            this.textEdit_BranchDistanceByKM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_BranchDistanceByKM.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_BranchDistanceByKM.Properties.MaxLength = 8;
            this.textEdit_BranchDistanceByKM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchDistanceByKM.Size = new System.Drawing.Size(99, 20);
            this.textEdit_BranchDistanceByKM.TabIndex = 88;
            this.textEdit_BranchDistanceByKM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_BranchDistanceByKM_KeyPress);
            // 
            // labelControl_BranchDistanceByKM
            // 
            this.labelControl_BranchDistanceByKM.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BranchDistanceByKM.Appearance.Options.UseFont = true;
            this.labelControl_BranchDistanceByKM.Location = new System.Drawing.Point(306, 125);
            this.labelControl_BranchDistanceByKM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BranchDistanceByKM.Name = "labelControl_BranchDistanceByKM";
            this.labelControl_BranchDistanceByKM.Size = new System.Drawing.Size(145, 13);
            this.labelControl_BranchDistanceByKM.TabIndex = 87;
            this.labelControl_BranchDistanceByKM.Text = "فاصله شما تا این شعبه ( Km ) :";
            // 
            // BranchesSubServerForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton_Enseraf;
            this.ClientSize = new System.Drawing.Size(478, 260);
            this.Controls.Add(this.textEdit_BranchDistanceByKM);
            this.Controls.Add(this.labelControl_BranchDistanceByKM);
            this.Controls.Add(this.simpleButton_Customer);
            this.Controls.Add(this.lookUpEdit_Customer);
            this.Controls.Add(this.labelControl_Customer);
            this.Controls.Add(this.textEdit_BranchName);
            this.Controls.Add(this.labelControl_BranchName);
            this.Controls.Add(this.textEdit_BranchSerial);
            this.Controls.Add(this.labelControl_BranchSerial);
            this.Name = "BranchesSubServerForm";
            this.Text = "BranchesSubServerForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BranchesSubServerForm_FormClosed);
            this.Load += new System.EventHandler(this.BranchesSubServerForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchSerial, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchSerial, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchName, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchName, 0);
            this.Controls.SetChildIndex(this.labelControl_Customer, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Customer, 0);
            this.Controls.SetChildIndex(this.simpleButton_Customer, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchDistanceByKM, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchDistanceByKM, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchDistanceByKM.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.TextEdit textEdit_BranchSerial;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchSerial;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Customer;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchName;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchName;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchDistanceByKM;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchDistanceByKM;
    }
}
