/*
 * Collects the receiver's name, a digits-only mobile number and a print-after-confirm choice for
 * accepting invoice item delivery. The values are exposed through public fields once a confirm
 * succeeds. Confirm checks the name, and through _Error it makes FormClosing cancel the close once
 * when the name is empty.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceItemHavalehOutAcceptForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Set by a confirm with an empty name. FormClosing reads it to cancel the close and then
        /// clears it, so one failed confirm blocks only one close.
        /// </summary>
        bool _Error;
        public string myTahvilGirandeh;
        public string myTahvilGirandehMobile;
        public bool myPrint;
        public InvoiceItemHavalehOutAcceptForm(bool IsPrint)
        {
            InitializeComponent();
            this.Text = "تایید تحویل اقلام فاکتور";
            checkEdit_Print.Checked = IsPrint;
            textEdit_TahvilGirandeh.Select();
        }
        /// <summary>
        /// Prefills both text boxes from the given record. Unlike the other constructor, it does
        /// not focus the name box.
        /// </summary>
        public InvoiceItemHavalehOutAcceptForm(InvoiceItemHavalehOutDATA myInvoiceItemHavalehOut, bool IsPrint)
        {
            InitializeComponent();
            this.Text = "تایید تحویل اقلام فاکتور";
            textEdit_TahvilGirandeh.EditValue = myInvoiceItemHavalehOut.TahvilGirandeh;
            textEdit_TahvilGirandehMobile.EditValue = myInvoiceItemHavalehOut.TahvilGirandehMobile;
            checkEdit_Print.Checked = IsPrint;

        }
        private void InvoiceItemHavalehOutAcceptForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any leftover flag so that cancelling is never blocked.
            _Error = false;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // A null EditValue converts to an empty string, so both null and "" fail here, while a
            // whitespace-only name passes.
            if (Convert.ToString(textEdit_TahvilGirandeh.EditValue) == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_TahvilGirandeh, "لطفا نام تحویل گیرنده را وارد نمایید");
            }
            else
            {
                // The public fields are filled only on this valid path.
                myTahvilGirandeh = Convert.ToString(textEdit_TahvilGirandeh.EditValue);
                myTahvilGirandehMobile = Convert.ToString(textEdit_TahvilGirandehMobile.EditValue);
                myPrint = checkEdit_Print.Checked;

            }
           
        }

        private void textEdit_TahvilGirandehMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char 8 is backspace. char.IsNumber also accepts non-ASCII Unicode digits.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void InvoiceItemHavalehOutAcceptForm_Load(object sender, EventArgs e)
        {
            // Only a match after the first character counts, because index 0 fails the
            // greater-than-zero test.
            if (SplashForm._Kit.IndexOf("TopMost",StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
    }
}
