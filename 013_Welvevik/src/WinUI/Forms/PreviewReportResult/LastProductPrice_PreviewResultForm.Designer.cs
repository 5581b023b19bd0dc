namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    partial class LastProductPrice_PreviewResultForm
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
            this.SuspendLayout();
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "LastProductPrice_PreviewResultForm";
            this.ResumeLayout(false);
        }
    }
}
