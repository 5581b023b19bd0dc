namespace Welvevik.WinUI.Forms
{
    partial class SefareshChapSettingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SefareshChapSettingForm));
            this.gridLookUpEdit_KhadamatProduct_AnbarId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl_KhadamatProduct_AnbarId = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_SefareshType = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_KhadamatProduct_AnbarId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_SefareshType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 123);
            this.panelControl_Bottom.Size = new System.Drawing.Size(514, 57);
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
            // gridLookUpEdit_KhadamatProduct_AnbarId
            // 
            this.gridLookUpEdit_KhadamatProduct_AnbarId.Location = new System.Drawing.Point(16, 65);
            this.gridLookUpEdit_KhadamatProduct_AnbarId.Name = "gridLookUpEdit_KhadamatProduct_AnbarId";
            this.gridLookUpEdit_KhadamatProduct_AnbarId.Parmida_ActivePlusMultiKeys = false;
            this.gridLookUpEdit_KhadamatProduct_AnbarId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit_KhadamatProduct_AnbarId.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEdit_KhadamatProduct_AnbarId.Size = new System.Drawing.Size(333, 20);
            this.gridLookUpEdit_KhadamatProduct_AnbarId.TabIndex = 236;
            this.gridLookUpEdit_KhadamatProduct_AnbarId.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.gridLookUpEdit_KhadamatProduct_AnbarId_QueryCloseUp);
            this.gridLookUpEdit_KhadamatProduct_AnbarId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.gridLookUpEdit_KhadamatProduct_AnbarId_QueryPopUp);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridLookUpEdit1View_CustomColumnDisplayText);
            // 
            // labelControl_KhadamatProduct_AnbarId
            // 
            this.labelControl_KhadamatProduct_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_KhadamatProduct_AnbarId.Appearance.Options.UseFont = true;
            this.labelControl_KhadamatProduct_AnbarId.Location = new System.Drawing.Point(354, 68);
            this.labelControl_KhadamatProduct_AnbarId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KhadamatProduct_AnbarId.Name = "labelControl_KhadamatProduct_AnbarId";
            this.labelControl_KhadamatProduct_AnbarId.Size = new System.Drawing.Size(145, 13);
            this.labelControl_KhadamatProduct_AnbarId.TabIndex = 235;
            this.labelControl_KhadamatProduct_AnbarId.Text = "کار خدماتی متناظر جهت فاکتور :";
            // 
            // radioGroup_SefareshType
            // 
            this.radioGroup_SefareshType.Location = new System.Drawing.Point(15, 12);
            this.radioGroup_SefareshType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_SefareshType.Name = "radioGroup_SefareshType";
            this.radioGroup_SefareshType.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_SefareshType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_SefareshType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_SefareshType.Properties.Columns = 4;
            this.radioGroup_SefareshType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "چاپ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تایپ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "صحافی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مهر")});
            this.radioGroup_SefareshType.Size = new System.Drawing.Size(333, 35);
            this.radioGroup_SefareshType.TabIndex = 237;
            this.radioGroup_SefareshType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_SefareshType_SelectedIndexChanged);
            // 
            // SefareshChapSettingForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 180);
            this.Controls.Add(this.radioGroup_SefareshType);
            this.Controls.Add(this.gridLookUpEdit_KhadamatProduct_AnbarId);
            this.Controls.Add(this.labelControl_KhadamatProduct_AnbarId);
            this.Name = "SefareshChapSettingForm";
            this.Text = "SefareshChapSettingForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SefareshChapSettingForm_FormClosing);
            this.Load += new System.EventHandler(this.SefareshChapSettingForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_KhadamatProduct_AnbarId, 0);
            this.Controls.SetChildIndex(this.gridLookUpEdit_KhadamatProduct_AnbarId, 0);
            this.Controls.SetChildIndex(this.radioGroup_SefareshType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_KhadamatProduct_AnbarId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_SefareshType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit_KhadamatProduct_AnbarId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl_KhadamatProduct_AnbarId;
        private DevExpress.XtraEditors.RadioGroup radioGroup_SefareshType;
    }
}
