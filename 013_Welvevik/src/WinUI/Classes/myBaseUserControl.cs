namespace Welvevik.WinUI.Forms.UsControl
{
    /// <summary>Base of the settings pages and other panels hosted in the screens: a right-to-left user control.</summary>
    public class myBaseUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        public myBaseUserControl()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "myBaseUserControl";
            this.ResumeLayout(false);
        }
    }
}
