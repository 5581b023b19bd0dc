namespace Welvevik.WinUI.Forms
{
    partial class DistinctMobileSaveForm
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
            this.labelControl_FolderPath = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit_FolderPath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl_FileName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FileName = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_FileType = new DevExpress.XtraEditors.RadioGroup();
            this.SuspendLayout();
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_FolderPath
            // 
            this.labelControl_FolderPath.Location = new System.Drawing.Point(330, 18);
            this.labelControl_FolderPath.Name = "labelControl_FolderPath";
            this.labelControl_FolderPath.Text = "مسیر ذخیره :";
            // 
            // buttonEdit_FolderPath
            // 
            this.buttonEdit_FolderPath.Location = new System.Drawing.Point(12, 15);
            this.buttonEdit_FolderPath.Name = "buttonEdit_FolderPath";
            this.buttonEdit_FolderPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_FolderPath.Size = new System.Drawing.Size(310, 20);
            this.buttonEdit_FolderPath.TabIndex = 0;
            this.buttonEdit_FolderPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_FolderPath_ButtonClick);
            // 
            // labelControl_FileName
            // 
            this.labelControl_FileName.Location = new System.Drawing.Point(330, 48);
            this.labelControl_FileName.Name = "labelControl_FileName";
            this.labelControl_FileName.Text = "نام فایل :";
            // 
            // textEdit_FileName
            // 
            this.textEdit_FileName.Location = new System.Drawing.Point(12, 45);
            this.textEdit_FileName.Name = "textEdit_FileName";
            this.textEdit_FileName.Size = new System.Drawing.Size(310, 20);
            this.textEdit_FileName.TabIndex = 1;
            // 
            // radioGroup_FileType
            // 
            this.radioGroup_FileType.Location = new System.Drawing.Point(12, 75);
            this.radioGroup_FileType.Name = "radioGroup_FileType";
            this.radioGroup_FileType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فایل متنی (txt)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فایل csv")});
            this.radioGroup_FileType.Size = new System.Drawing.Size(310, 50);
            this.radioGroup_FileType.TabIndex = 2;
            // 
            // DistinctMobileSaveForm
            // 
            this.ClientSize = new System.Drawing.Size(410, 195);
            this.Controls.Add(this.radioGroup_FileType);
            this.Controls.Add(this.textEdit_FileName);
            this.Controls.Add(this.labelControl_FileName);
            this.Controls.Add(this.buttonEdit_FolderPath);
            this.Controls.Add(this.labelControl_FolderPath);
            this.Name = "DistinctMobileSaveForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ذخیره شماره های موبایل";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_FolderPath;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_FolderPath;
        private DevExpress.XtraEditors.LabelControl labelControl_FileName;
        private DevExpress.XtraEditors.TextEdit textEdit_FileName;
        private DevExpress.XtraEditors.RadioGroup radioGroup_FileType;
    }
}
