namespace Welvevik.WinUI.Forms
{
    partial class ExcellCreatorForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>The workbook saved by the confirm button, for the caller.</summary>
        public byte[] myExcellfile;

        private void InitializeComponent()
        {
            this.spreadsheetControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.SuspendLayout();
            this.spreadsheetControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControl1.Name = "spreadsheetControl1";
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            this.Controls.Add(this.spreadsheetControl1);
            this.spreadsheetControl1.BringToFront();
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Name = "ExcellCreatorForm";
            this.Load += new System.EventHandler(this.ExcellCreatorForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ExcellCreatorForm_FormClosed);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl1;
    }
}
