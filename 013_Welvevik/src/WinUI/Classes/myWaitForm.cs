namespace Welvevik.WinUI.Forms
{
    /// <summary>The wait form SplashScreenManager shows over a screen during a long task.</summary>
    public class myWaitForm : DevExpress.XtraWaitForm.WaitForm
    {
        private System.Windows.Forms.Label label_Wait;

        public myWaitForm()
        {
            this.label_Wait = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.label_Wait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Wait.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label_Wait.Name = "label_Wait";
            this.label_Wait.Text = "لطفا منتظر بمانید ...";
            this.label_Wait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ClientSize = new System.Drawing.Size(246, 73);
            this.Controls.Add(this.label_Wait);
            this.Name = "myWaitForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
