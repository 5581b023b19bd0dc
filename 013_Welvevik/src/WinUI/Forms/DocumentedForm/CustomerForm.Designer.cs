namespace Welvevik.WinUI.Forms.DocumentedForm
{
    partial class CustomerForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Only the form itself: CustomerForm.cs reads none of its editors, so they stay unassigned
        /// as its comments say.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CustomerForm";
            this.Text = "CustomerForm";
            this.Load += new System.EventHandler(this.CustomerForm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
