using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Asks for the new quantity of the focused invoice (or count) row; myNewFew holds it once the
    /// dialog answers OK, and the caller writes it into the row.
    /// </summary>
    public class ChangeRowFewInvoiceForm : MySimpleBaseFixedForm
    {
        public decimal myNewFew;

        private bool _Error;
        private DevExpress.XtraEditors.TextEdit textEdit_Few;
        private DevExpress.XtraEditors.LabelControl labelControl_Few;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public ChangeRowFewInvoiceForm()
        {
            textEdit_Few = new DevExpress.XtraEditors.TextEdit();
            labelControl_Few = new DevExpress.XtraEditors.LabelControl();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            SuspendLayout();
            textEdit_Few.Location = new Point(74, 34);
            textEdit_Few.Name = "textEdit_Few";
            textEdit_Few.Size = new Size(150, 20);
            textEdit_Few.EditValue = 1;
            textEdit_Few.KeyPress += new KeyPressEventHandler(textEdit_Few_KeyPress);
            labelControl_Few.Location = new Point(234, 37);
            labelControl_Few.Name = "labelControl_Few";
            labelControl_Few.Text = "تعداد جدید :";
            dxErrorProvider1.ContainerControl = this;
            Controls.Add(textEdit_Few);
            Controls.Add(labelControl_Few);
            ClientSize = new Size(360, 140);
            Name = "ChangeRowFewInvoiceForm";
            Text = "تغییر تعداد سطر";
            AcceptButton = simpleButton_Taeed;
            CancelButton = simpleButton_Enseraf;
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            simpleButton_Enseraf.Click += (s, e) => _Error = false;
            FormClosing += (s, e) => { e.Cancel = _Error; _Error = false; };
            Load += (s, e) => { if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true; };
            ResumeLayout(false);
            textEdit_Few.Select();
        }

        private void textEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>The quantity must be a number above zero.</summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            dxErrorProvider1.SetError(textEdit_Few, "");
            if (!decimal.TryParse(Convert.ToString(textEdit_Few.EditValue), NumberStyles.Number, CultureInfo.InvariantCulture, out myNewFew) || myNewFew <= 0)
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_Few, "لطفا تعداد بزرگتر از صفر وارد نمایید");
            }
        }
    }
}
