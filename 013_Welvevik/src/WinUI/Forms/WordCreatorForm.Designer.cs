namespace Welvevik.WinUI.Forms
{
    partial class WordCreatorForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>The document saved by the confirm button, for the caller.</summary>
        public byte[] mywordfile;

        private void InitializeComponent()
        {
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.SuspendLayout();
            this.richEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControl1.Name = "richEditControl1";
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            this.Controls.Add(this.richEditControl1);
            this.richEditControl1.BringToFront();
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Name = "WordCreatorForm";
            this.Load += new System.EventHandler(this.WordCreatorForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WordCreatorForm_FormClosed);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
    }
}
