namespace Welvevik.WinUI.Forms
{
    partial class EmtenaeMonthSelectForm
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
            this.radioGroup_Month = new DevExpress.XtraEditors.RadioGroup();
            this.SuspendLayout();
            this.radioGroup_Month.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Month.Name = "radioGroup_Month";
            this.radioGroup_Month.Properties.Columns = 3;
            string[] months = { "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور", "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند" };
            for (int i = 0; i < months.Length; i++)
            {
                this.radioGroup_Month.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(i + 1, months[i]));
            }
            this.radioGroup_Month.SelectedIndex = 0;
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            this.ClientSize = new System.Drawing.Size(420, 220);
            this.Controls.Add(this.radioGroup_Month);
            this.Controls.SetChildIndex(this.radioGroup_Month, 0);
            this.Name = "EmtenaeMonthSelectForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.RadioGroup radioGroup_Month;
    }
}
