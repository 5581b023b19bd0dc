namespace Welvevik.WinUI.Forms
{
    partial class AndroidDeviceForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AndroidDeviceForm));
            this.simpleButton_ProduceTabadolKey = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_TabadolKey = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TabadolKey = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AndroidDeviceId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AndroidDeviceId = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.lookUpEdit_visitor = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TabadolKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AndroidDeviceId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_visitor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 159);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(485, 52);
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
            // simpleButton_ProduceTabadolKey
            // 
            this.simpleButton_ProduceTabadolKey.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_ProduceTabadolKey.Appearance.Options.UseFont = true;
            this.simpleButton_ProduceTabadolKey.Location = new System.Drawing.Point(118, 105);
            this.simpleButton_ProduceTabadolKey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ProduceTabadolKey.Name = "simpleButton_ProduceTabadolKey";
            this.simpleButton_ProduceTabadolKey.Size = new System.Drawing.Size(170, 30);
            this.simpleButton_ProduceTabadolKey.TabIndex = 66;
            this.simpleButton_ProduceTabadolKey.Text = "تولید کلید تبادل";
            this.simpleButton_ProduceTabadolKey.Click += new System.EventHandler(this.simpleButton_ProduceTabadolKey_Click);
            // 
            // textEdit_TabadolKey
            // 
            this.textEdit_TabadolKey.EditValue = "";
            this.textEdit_TabadolKey.Location = new System.Drawing.Point(42, 81);
            this.textEdit_TabadolKey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TabadolKey.Name = "textEdit_TabadolKey";
            this.textEdit_TabadolKey.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_TabadolKey.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_TabadolKey.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TabadolKey.Properties.MaxLength = 100;
            this.textEdit_TabadolKey.Properties.ReadOnly = true;
            this.textEdit_TabadolKey.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TabadolKey.Size = new System.Drawing.Size(334, 20);
            this.textEdit_TabadolKey.TabIndex = 65;
            // 
            // labelControl_TabadolKey
            // 
            this.labelControl_TabadolKey.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_TabadolKey.Appearance.Options.UseFont = true;
            this.labelControl_TabadolKey.Location = new System.Drawing.Point(381, 85);
            this.labelControl_TabadolKey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TabadolKey.Name = "labelControl_TabadolKey";
            this.labelControl_TabadolKey.Size = new System.Drawing.Size(51, 13);
            this.labelControl_TabadolKey.TabIndex = 64;
            this.labelControl_TabadolKey.Text = "کلید تبادل :";
            // 
            // textEdit_AndroidDeviceId
            // 
            this.textEdit_AndroidDeviceId.EditValue = "";
            this.textEdit_AndroidDeviceId.Location = new System.Drawing.Point(42, 58);
            this.textEdit_AndroidDeviceId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AndroidDeviceId.Name = "textEdit_AndroidDeviceId";
            this.textEdit_AndroidDeviceId.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_AndroidDeviceId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_AndroidDeviceId.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AndroidDeviceId.Properties.MaxLength = 100;
            this.textEdit_AndroidDeviceId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AndroidDeviceId.Size = new System.Drawing.Size(334, 20);
            this.textEdit_AndroidDeviceId.TabIndex = 63;
            // 
            // labelControl_AndroidDeviceId
            // 
            this.labelControl_AndroidDeviceId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_AndroidDeviceId.Appearance.Options.UseFont = true;
            this.labelControl_AndroidDeviceId.Location = new System.Drawing.Point(381, 62);
            this.labelControl_AndroidDeviceId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AndroidDeviceId.Name = "labelControl_AndroidDeviceId";
            this.labelControl_AndroidDeviceId.Size = new System.Drawing.Size(66, 13);
            this.labelControl_AndroidDeviceId.TabIndex = 62;
            this.labelControl_AndroidDeviceId.Text = "شناسه تبلت :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // lookUpEdit_visitor
            // 
            this.lookUpEdit_visitor.Location = new System.Drawing.Point(134, 34);
            this.lookUpEdit_visitor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_visitor.Name = "lookUpEdit_visitor";
            this.lookUpEdit_visitor.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_visitor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_visitor.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_visitor.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_visitor.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_visitor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_visitor.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_visitor.Size = new System.Drawing.Size(242, 20);
            this.lookUpEdit_visitor.TabIndex = 202;
            this.lookUpEdit_visitor.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_visitor_QueryPopUp);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(382, 37);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 13);
            this.labelControl1.TabIndex = 203;
            this.labelControl1.Text = "نام ویزیتور :";
            // 
            // AndroidDeviceForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 211);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookUpEdit_visitor);
            this.Controls.Add(this.simpleButton_ProduceTabadolKey);
            this.Controls.Add(this.textEdit_TabadolKey);
            this.Controls.Add(this.labelControl_TabadolKey);
            this.Controls.Add(this.textEdit_AndroidDeviceId);
            this.Controls.Add(this.labelControl_AndroidDeviceId);
            this.Name = "AndroidDeviceForm";
            this.Text = "AndroidDeviceForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AndroidDeviceForm_FormClosing);
            this.Load += new System.EventHandler(this.AndroidDeviceForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_AndroidDeviceId, 0);
            this.Controls.SetChildIndex(this.textEdit_AndroidDeviceId, 0);
            this.Controls.SetChildIndex(this.labelControl_TabadolKey, 0);
            this.Controls.SetChildIndex(this.textEdit_TabadolKey, 0);
            this.Controls.SetChildIndex(this.simpleButton_ProduceTabadolKey, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_visitor, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TabadolKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AndroidDeviceId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_visitor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton simpleButton_ProduceTabadolKey;
        private DevExpress.XtraEditors.TextEdit textEdit_TabadolKey;
        private DevExpress.XtraEditors.LabelControl labelControl_TabadolKey;
        private DevExpress.XtraEditors.TextEdit textEdit_AndroidDeviceId;
        private DevExpress.XtraEditors.LabelControl labelControl_AndroidDeviceId;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_visitor;
    }
}
