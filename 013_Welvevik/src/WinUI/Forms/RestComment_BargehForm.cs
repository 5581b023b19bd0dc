/*
 * Edits one RestInvoiceCommentMenuDATA record: the parameterless constructor starts a new record
 * defaulting to active, and the other constructor loads an existing record into the editors.
 * Confirm checks that the tab name is not blank, then writes the editor values back into the
 * public record for the caller to read. A rejected confirm sets _Error so that FormClosing cancels
 * the next close.
 */
using System;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class RestComment_BargehForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Set only by a rejected confirm and cleared on every close attempt, so it blocks a single
        /// close.
        /// </summary>
        private bool _Error;
        public RestInvoiceCommentMenuDATA myRestInvoiceCommentMenuDATA;

        public RestComment_BargehForm()
        {
            InitializeComponent();

            Text = "معرفی سربرگ جدید";

            myRestInvoiceCommentMenuDATA = new RestInvoiceCommentMenuDATA();

            checkEdit_IsActive.Checked = true;
            textEdit_TabName.Select();
        }
        public RestComment_BargehForm(RestInvoiceCommentMenuDATA myRestInvoiceCommentMenuDATA1)
        {
            InitializeComponent();

            Text = "اصلاح سربرگ";

            myRestInvoiceCommentMenuDATA = myRestInvoiceCommentMenuDATA1;
            textEdit_TabName.Text = myRestInvoiceCommentMenuDATA.TabName;
            spinEdit_TabOrder.Value = myRestInvoiceCommentMenuDATA.TabOrder;
            checkEdit_IsActive.Checked = myRestInvoiceCommentMenuDATA.IsActive;
            spinEdit_Shenaseh.Value = myRestInvoiceCommentMenuDATA.Shenaseh;
            textEdit_TabName.Select();
        }

        private void RestComment_BargehForm_Load(object sender, EventArgs e)
        {
            // The form stays on top only when "TopMost" is found in SplashForm._Kit at an index
            // greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) 
                TopMost = true;   
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (textEdit_TabName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_TabName, "لطفا نام برگه را وارد کنید ");
                _Error = true;
                return;
            }

            _Error = false;
            myRestInvoiceCommentMenuDATA.TabName = textEdit_TabName.Text;
            // The designer limits tab order to 1–99 and Shenaseh to at most 10 with whole-number
            // masks, so these conversions stay within Int32.
            myRestInvoiceCommentMenuDATA.TabOrder = Convert.ToInt32(spinEdit_TabOrder.Value);
            myRestInvoiceCommentMenuDATA.IsActive = checkEdit_IsActive.Checked;
            myRestInvoiceCommentMenuDATA.Shenaseh = Convert.ToInt32(spinEdit_Shenaseh.Value);
        }
        private void RestComment_BargehForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any pending rejection so that cancelling always lets the form close.
            _Error = false;
        }

    }
}
