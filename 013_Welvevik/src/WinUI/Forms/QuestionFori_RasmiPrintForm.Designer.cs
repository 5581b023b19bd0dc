namespace Welvevik.WinUI.Forms
{
    partial class QuestionFori_RasmiPrintForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuestionFori_RasmiPrintForm));
            this.groupControl_PrintType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_PrintType = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PrintType)).BeginInit();
            this.groupControl_PrintType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_PrintType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 202);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(349, 50);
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
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // groupControl_PrintType
            // 
            this.groupControl_PrintType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_PrintType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_PrintType.Controls.Add(this.radioGroup_PrintType);
            this.groupControl_PrintType.Location = new System.Drawing.Point(14, 27);
            this.groupControl_PrintType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_PrintType.Name = "groupControl_PrintType";
            this.groupControl_PrintType.Size = new System.Drawing.Size(269, 147);
            this.groupControl_PrintType.TabIndex = 2;
            this.groupControl_PrintType.Text = "انتخاب نوع چاپ";
            // 
            // radioGroup_PrintType
            // 
            this.radioGroup_PrintType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_PrintType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_PrintType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_PrintType.Name = "radioGroup_PrintType";
            this.radioGroup_PrintType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_PrintType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_PrintType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_PrintType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "چاپ بر روی فیش پرینتر"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "چاپ رسمی")});
            this.radioGroup_PrintType.Size = new System.Drawing.Size(265, 125);
            this.radioGroup_PrintType.TabIndex = 0;
            // 
            // QuestionFori_RasmiPrintForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 252);
            this.Controls.Add(this.groupControl_PrintType);
            this.Name = "QuestionFori_RasmiPrintForm";
            this.Text = "QuestionFori_RasmiPrintForm";
            this.Load += new System.EventHandler(this.QuestionFori_RasmiPrintForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_PrintType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PrintType)).EndInit();
            this.groupControl_PrintType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_PrintType.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_PrintType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_PrintType;
    }
}
