/*
 * Asks the user for one whole number: the constructor sets the caption and default, KeyPress
 * limits typing to digits and backspace, and the confirm click parses and checks the value into
 * myValue. A failed check leaves _Error set, which FormClosing reads to keep the dialog open.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DA;


namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class GetIntValueForm : Welvevik.WinUI.Forms.MySimpleBaseFixedForm
    {

        public int myValue;

        private string myFieldName;

        private bool _Error;


        public GetIntValueForm(string myLableCaption, string fieldName, int defaultValue)
        {
            InitializeComponent();

            Text = "" ;
            myFieldName = fieldName;

            labelControl_MyValue.Text = myLableCaption;
            textEdit_MyValue.EditValue = defaultValue;
            textEdit_MyValue.Select();
        }
        

        private void GetIntValueForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }


        private void textEdit_MyValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key 8 is backspace; any other non-numeric key, the minus sign included, is dropped.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;               
            }
        }
            

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // TryParse fails past int.MaxValue, so 3000000000, which fits the 13-character limit,
            // shows an error.
            if (!int.TryParse(Convert.ToString(textEdit_MyValue.EditValue), out myValue))
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_MyValue, "لطفا عدد را بطور صحیح وارد نمایید");
                return;
            }
            // For these field names only zero is rejected; other field names accept any parsed
            // value.
            switch (myFieldName)
            {
                case "PreInvoiceResidNumber":
                case "FewLable":
                case "SanadId":
                    if (myValue == 0)
                    {
                        _Error = true;
                        dxErrorProvider1.SetError(textEdit_MyValue, "لطفا مقدار بزرگتر از صفر وارد نمایید");
                    }
                    break;                
            }

        }


        private void GetIntValueForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A failed confirm cancels one close; clearing the flag lets the next attempt through.
            e.Cancel = _Error;
            _Error = false;
        }


        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

    }
}
