namespace Welvevik.WinUI.Forms
{
    partial class WordViewerForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.SuspendLayout();
            this.richEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControl1.Name = "richEditControl1";
            this.Controls.Add(this.richEditControl1);
            this.richEditControl1.BringToFront();
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Name = "WordViewerForm";
            this.Load += new System.EventHandler(this.WordViewerForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WordViewerForm_FormClosed);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
    }
}
