namespace Welvevik.WinUI.Forms
{
    partial class InvoiceTolidAcceptForm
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
            this.labelControl_ProductName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TedadTolidi = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TedadTolidi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TamamShodeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TamamShodeh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TamamShodehKol = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TamamShodehKol = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_InvoiceNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_InvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            this.labelControl_ProductName.Location = new System.Drawing.Point(250, 20);
            this.labelControl_ProductName.Text = "محصول تولیدی :";
            this.textEdit_ProductName.Location = new System.Drawing.Point(20, 17);
            this.textEdit_ProductName.Size = new System.Drawing.Size(220, 20);
            this.textEdit_ProductName.Properties.ReadOnly = true;
            this.labelControl_TedadTolidi.Location = new System.Drawing.Point(250, 50);
            this.labelControl_TedadTolidi.Text = "تعداد تولیدی :";
            this.textEdit_TedadTolidi.Location = new System.Drawing.Point(20, 47);
            this.textEdit_TedadTolidi.Size = new System.Drawing.Size(220, 20);
            this.textEdit_TedadTolidi.Properties.ReadOnly = true;
            this.labelControl_TamamShodeh.Location = new System.Drawing.Point(250, 80);
            this.labelControl_TamamShodeh.Text = "بهای تمام شده واحد :";
            this.textEdit_TamamShodeh.Location = new System.Drawing.Point(20, 77);
            this.textEdit_TamamShodeh.Size = new System.Drawing.Size(220, 20);
            this.textEdit_TamamShodeh.Properties.ReadOnly = true;
            this.labelControl_TamamShodehKol.Location = new System.Drawing.Point(250, 110);
            this.labelControl_TamamShodehKol.Text = "بهای تمام شده کل :";
            this.textEdit_TamamShodehKol.Location = new System.Drawing.Point(20, 107);
            this.textEdit_TamamShodehKol.Size = new System.Drawing.Size(220, 20);
            this.textEdit_TamamShodehKol.Properties.ReadOnly = true;
            this.labelControl_InvoiceNumber.Location = new System.Drawing.Point(250, 140);
            this.labelControl_InvoiceNumber.Text = "شماره فاکتور :";
            this.textEdit_InvoiceNumber.Location = new System.Drawing.Point(20, 137);
            this.textEdit_InvoiceNumber.Size = new System.Drawing.Size(220, 20);
            this.textEdit_InvoiceNumber.Properties.ReadOnly = true;
            this.Controls.Add(this.labelControl_ProductName);
            this.Controls.Add(this.textEdit_ProductName);
            this.Controls.Add(this.labelControl_TedadTolidi);
            this.Controls.Add(this.textEdit_TedadTolidi);
            this.Controls.Add(this.labelControl_TamamShodeh);
            this.Controls.Add(this.textEdit_TamamShodeh);
            this.Controls.Add(this.labelControl_TamamShodehKol);
            this.Controls.Add(this.textEdit_TamamShodehKol);
            this.Controls.Add(this.labelControl_InvoiceNumber);
            this.Controls.Add(this.textEdit_InvoiceNumber);
            this.ClientSize = new System.Drawing.Size(380, 240);
            this.Name = "InvoiceTolidAcceptForm";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl_ProductName;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_TedadTolidi;
        private DevExpress.XtraEditors.TextEdit textEdit_TedadTolidi;
        private DevExpress.XtraEditors.LabelControl labelControl_TamamShodeh;
        private DevExpress.XtraEditors.TextEdit textEdit_TamamShodeh;
        private DevExpress.XtraEditors.LabelControl labelControl_TamamShodehKol;
        private DevExpress.XtraEditors.TextEdit textEdit_TamamShodehKol;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
    }
}
