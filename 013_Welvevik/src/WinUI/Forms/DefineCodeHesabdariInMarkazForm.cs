/*
 * Dialog for entering, or changing, a counterparty's accounting code at head office, made of a
 * read-only Col code and two four-digit Moien and Tafzili codes. Either constructor fills the
 * boxes, and the caller reads the three public fields afterwards. The confirm button sets _Error,
 * checks the Tafzili code and asks a Yes/No question. Only a Yes copies the box texts into the
 * public fields and clears _Error. FormClosing cancels any close while _Error is true, and the
 * cancel button clears it so the dialog can close without changing the fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class DefineCodeHesabdariInMarkazForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Gate read by FormClosing: set true at the start of every confirm click and cleared only
        /// by a Yes answer or the cancel button.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// Chooses which confirmation text the confirm click shows; it is true only for the
        /// parameterless constructor.
        /// </summary>
        private bool _NewMode;
        /// <summary>
        /// Results for the caller; they change only after a confirmed Yes.
        /// </summary>
        public string Col_Code_BesInMarkaz = "";
        public string Moien_Code_BesInMarkaz = "";
        public string Tafzili_Code_BesInMarkaz = "";

        /// <summary>
        /// New-entry mode: the Col box is not reset here, so it keeps the value set in
        /// InitializeComponent.
        /// </summary>
        public DefineCodeHesabdariInMarkazForm()
        {
            InitializeComponent();
            Text = "تعریف کد حسابداری معادل در مرکز  ";
            _NewMode = true;
            textEdit_Moien_Code_BesInMarkaz.Text = "";
            textEdit_Tafzili_Code_BesInMarkaz.Text = "";
            textEdit_Moien_Code_BesInMarkaz.Select();
        }

        /// <summary>
        /// Edit mode: the passed values go into both the public fields and the boxes, so cancelling
        /// leaves the caller's original values in the fields.
        /// </summary>
        public DefineCodeHesabdariInMarkazForm(string _Col_Code_BesInMarkaz, string _Moien_Code_BesInMarkaz,
            string _Tafzili_Code_BesInMarkaz)
        {
            InitializeComponent();
            Text = "اصلاح کد حسابداری معادل در مرکز  ";
            _NewMode = false;
            Col_Code_BesInMarkaz = _Col_Code_BesInMarkaz;
            Moien_Code_BesInMarkaz = _Moien_Code_BesInMarkaz;
            Tafzili_Code_BesInMarkaz = _Tafzili_Code_BesInMarkaz;
            textEdit_Col_Code_BesInMarkaz.Text = Col_Code_BesInMarkaz;
            textEdit_Moien_Code_BesInMarkaz.Text = Moien_Code_BesInMarkaz;
            textEdit_Tafzili_Code_BesInMarkaz.Text = Tafzili_Code_BesInMarkaz;
            textEdit_Moien_Code_BesInMarkaz.Select();
        }

        private void DefineCodeHesabdariInMarkazForm_Load(object sender, EventArgs e)
        {
            // Only a match at index 1 or later sets TopMost. For example, "xTopMost" gives 1 and
            // sets it, but a value starting with "TopMost" gives 0 and does not.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// Runs when focus leaves the Moien box; setting e.Cancel keeps the focus in the box until
        /// it holds exactly four characters after trimming.
        /// </summary>
        private void textEdit_Moien_Code_BesInMarkaz_Validating(object sender, CancelEventArgs e)
        {
            if (textEdit_Moien_Code_BesInMarkaz.Text.Trim() == "")
            {
                XtraMessageBox.Show(this, "لطفا کد چهار رقمی معین را بطور صحیح وارد کنید");
                textEdit_Moien_Code_BesInMarkaz.Select();
                e.Cancel = true;
                return;
            }

            if (textEdit_Moien_Code_BesInMarkaz.Text.Trim().Length != 4)
            {
                XtraMessageBox.Show(this, "لطفا کد چهار رقمی معین را بطور صحیح وارد کنید");
                textEdit_Moien_Code_BesInMarkaz.Select();
                e.Cancel = true;
            }
        }

        private void textEdit_Tafzili_Code_BesInMarkaz_Validating(object sender, CancelEventArgs e)
        {
            if (textEdit_Tafzili_Code_BesInMarkaz.Text.Trim() == "")
            {
                XtraMessageBox.Show(this, "لطفا کد چهار رقمی تفضیلی را بطور صحیح وارد کنید");
                textEdit_Tafzili_Code_BesInMarkaz.Select();
                e.Cancel = true;
                return;
            }

            if (textEdit_Tafzili_Code_BesInMarkaz.Text.Trim().Length != 4)
            {
                XtraMessageBox.Show(this, "لطفا کد چهار رقمی تفضیلی را بطور صحیح وارد کنید");
                textEdit_Tafzili_Code_BesInMarkaz.Select();
                e.Cancel = true;
            }
        }

        private void textEdit_Moien_Code_BesInMarkaz_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through characters that char.IsNumber accepts, which includes other Unicode
            // digits, and backspace (8); every other typed key is swallowed.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        private void textEdit_Tafzili_Code_BesInMarkaz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = true;
            var tafziliArgs = new CancelEventArgs();
            // Reuses the Validating handler with fresh arguments. If it cancels, returning leaves
            // _Error true, so a following close is refused.
            textEdit_Tafzili_Code_BesInMarkaz_Validating(textEdit_Tafzili_Code_BesInMarkaz, tafziliArgs);
            if (tafziliArgs.Cancel) return;
            if (_NewMode)
            {
                // Answering No also keeps _Error true, which holds the dialog open.
                if (XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                        "آیا از صحت کد حسابداری وارد شده اطمینان دارید ؟ ",
                        " ",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Col_Code_BesInMarkaz = textEdit_Col_Code_BesInMarkaz.Text;
                    Moien_Code_BesInMarkaz = textEdit_Moien_Code_BesInMarkaz.Text;
                    Tafzili_Code_BesInMarkaz = textEdit_Tafzili_Code_BesInMarkaz.Text;
                    _Error = false;
                }
            }
            else
            {
                if (XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                        "به این طرف حساب از قبل کد حسابداری متصل به مرکز اختصاص داده شده است \n" +
                                        "با تغییر کد حسابداری متصل به مرکز ، در اسناد صادر شده قبلی تغییری ایجاد نخواهد شد \n\n " +
                                        "آیا از تغییر کد حسابداری وارد شده اطمینان دارید ؟ ",
                        " ",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Col_Code_BesInMarkaz = textEdit_Col_Code_BesInMarkaz.Text;
                    Moien_Code_BesInMarkaz = textEdit_Moien_Code_BesInMarkaz.Text;
                    Tafzili_Code_BesInMarkaz = textEdit_Tafzili_Code_BesInMarkaz.Text;
                    _Error = false;
                }
            }
        }

        private void DefineCodeHesabdariInMarkazForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the form open while _Error is true.
            e.Cancel = _Error;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clearing the gate lets the close proceed, and the public fields keep their earlier
            // values.
            _Error = false;
        }
    }
}
