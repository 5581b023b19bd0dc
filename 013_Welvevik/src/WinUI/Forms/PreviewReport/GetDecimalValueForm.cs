using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// Asks for one number (an amount, a price, a row number, a document id); myValue holds it once
    /// the dialog answers OK. Built like GetIntValueForm, with a decimal point allowed.
    /// </summary>
    public class GetDecimalValueForm : Welvevik.WinUI.Forms.MySimpleBaseFixedForm
    {
        /// <summary>Filled on each confirm click; read it after the dialog closes with OK.</summary>
        public decimal myValue;

        protected readonly string myFieldName;
        protected bool _Error;
        protected DevExpress.XtraEditors.TextEdit textEdit_MyValue;
        protected DevExpress.XtraEditors.LabelControl labelControl_MyValue;
        protected DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public GetDecimalValueForm(string myLableCaption, string fieldName)
        {
            textEdit_MyValue = new DevExpress.XtraEditors.TextEdit();
            labelControl_MyValue = new DevExpress.XtraEditors.LabelControl();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            SuspendLayout();
            textEdit_MyValue.Location = new Point(74, 54);
            textEdit_MyValue.Name = "textEdit_MyValue";
            textEdit_MyValue.Size = new Size(150, 20);
            textEdit_MyValue.KeyPress += new KeyPressEventHandler(textEdit_MyValue_KeyPress);
            labelControl_MyValue.Location = new Point(234, 57);
            labelControl_MyValue.Name = "labelControl_MyValue";
            labelControl_MyValue.Text = myLableCaption;
            dxErrorProvider1.ContainerControl = this;
            Controls.Add(textEdit_MyValue);
            Controls.Add(labelControl_MyValue);
            ClientSize = new Size(461, 181);
            Name = "GetDecimalValueForm";
            Text = "";
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            simpleButton_Enseraf.Click += new EventHandler(simpleButton_Enseraf_Click);
            FormClosing += new FormClosingEventHandler(GetDecimalValueForm_FormClosing);
            Load += new EventHandler(GetDecimalValueForm_Load);
            ResumeLayout(false);

            myFieldName = fieldName;
            textEdit_MyValue.EditValue = 0;
            textEdit_MyValue.Select();
        }

        private void GetDecimalValueForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void textEdit_MyValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>Fills _Error, which FormClosing reads: the text must be a number.</summary>
        protected virtual void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            dxErrorProvider1.SetError(textEdit_MyValue, "");
            if (!decimal.TryParse(Convert.ToString(textEdit_MyValue.EditValue), NumberStyles.Number, CultureInfo.InvariantCulture, out myValue))
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_MyValue, "لطفا عدد را بطور صحیح وارد نمایید");
                return;
            }
            CheckValue();
        }

        /// <summary>The rule of the field asked for; a document id must be above zero.</summary>
        protected virtual void CheckValue()
        {
            if (myFieldName == "dbo.Sanad.SanadId" && myValue <= 0)
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_MyValue, "لطفا مقدار بزرگتر از صفر وارد نمایید");
            }
        }

        private void GetDecimalValueForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }

        /// <summary>Clears a pending error so that cancel always closes the dialog.</summary>
        private new void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }
    }

    /// <summary>The same dialog for a count, a price or a percentage; a discount percentage stays within 100.</summary>
    public class GetFloatValueForm : GetDecimalValueForm
    {
        public GetFloatValueForm(string myLableCaption, string fieldName) : base(myLableCaption, fieldName)
        {
            Name = "GetFloatValueForm";
        }

        /// <summary>A value with no field's rule.</summary>
        public GetFloatValueForm(string myLableCaption) : this(myLableCaption, "")
        {
        }

        protected override void CheckValue()
        {
            if (myFieldName == "DiscountPercent" && (myValue < 0 || myValue > 100))
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_MyValue, "لطفا درصد را بین صفر و صد وارد نمایید");
            }
        }
    }
}
