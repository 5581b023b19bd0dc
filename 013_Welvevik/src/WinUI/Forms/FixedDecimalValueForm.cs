using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Asks for one amount that the caller writes into every grid row still at zero (a purchase or
    /// sale price); _FixedValue holds it once the dialog answers OK.
    /// </summary>
    public class FixedDecimalValueForm : MySimpleBaseFixedForm
    {
        public decimal _FixedValue;

        private bool _Error;
        private DevExpress.XtraEditors.TextEdit textEdit_FixedValue;
        private DevExpress.XtraEditors.LabelControl labelControl_FixedValue;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public FixedDecimalValueForm()
        {
            textEdit_FixedValue = new DevExpress.XtraEditors.TextEdit();
            labelControl_FixedValue = new DevExpress.XtraEditors.LabelControl();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            SuspendLayout();
            textEdit_FixedValue.Location = new Point(74, 34);
            textEdit_FixedValue.Name = "textEdit_FixedValue";
            textEdit_FixedValue.Size = new Size(150, 20);
            textEdit_FixedValue.EditValue = 0;
            textEdit_FixedValue.KeyPress += new KeyPressEventHandler(textEdit_FixedValue_KeyPress);
            labelControl_FixedValue.Location = new Point(234, 37);
            labelControl_FixedValue.Name = "labelControl_FixedValue";
            labelControl_FixedValue.Text = "مقدار :";
            dxErrorProvider1.ContainerControl = this;
            Controls.Add(textEdit_FixedValue);
            Controls.Add(labelControl_FixedValue);
            ClientSize = new Size(360, 140);
            Name = "FixedDecimalValueForm";
            Text = "تعیین مقدار ثابت";
            AcceptButton = simpleButton_Taeed;
            CancelButton = simpleButton_Enseraf;
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            simpleButton_Enseraf.Click += (s, e) => _Error = false;
            FormClosing += (s, e) => { e.Cancel = _Error; _Error = false; };
            Load += (s, e) => { if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true; };
            ResumeLayout(false);
            textEdit_FixedValue.Select();
        }

        private void textEdit_FixedValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>The amount must be a number; the callers refuse one of 0 or less.</summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            dxErrorProvider1.SetError(textEdit_FixedValue, "");
            if (!decimal.TryParse(Convert.ToString(textEdit_FixedValue.EditValue), NumberStyles.Number, CultureInfo.InvariantCulture, out _FixedValue))
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_FixedValue, "لطفا مقدار را به عدد وارد نمایید");
            }
        }
    }
}
