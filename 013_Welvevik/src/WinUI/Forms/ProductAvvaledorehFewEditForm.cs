/*
 * A dialog shows one product's stock record in one warehouse as read-only fields and lets the user
 * enter a corrected opening quantity and opening average purchase price. The constructor fills
 * every field from the given Product_AnbarDATA. Keystroke filters, Validating and Validated
 * handlers check and reformat the two editable boxes. The confirm click parses them into the
 * public NewFirstExist and NewAvePrice fields and sets _Error when it rejects them. FormClosing
 * reads _Error to refuse the close, which keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductAvvaledorehFewEditForm : MySimpleBaseFixedForm
    {
        #region Definition
        private MODEL.DA.CommonDA m_CommonDA;
        private MODEL.DA.Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// The result fields are assigned only in simpleButton_Taeed_Click. They hold the parsed
        /// values even when a later check there rejects them.
        /// </summary>
        public decimal NewFirstExist;
        public decimal NewAvePrice;
        private Product_AnbarDATA _myProAnbarData;
        /// <summary>
        /// Set by the confirm handler on rejection. Read and cleared by FormClosing, which makes
        /// one close attempt fail.
        /// </summary>
        private bool _Error;
        #endregion
        #region Constructors
        /// <summary>
        /// Dereferences TheAnbar, TheProduct, its sub group, main group and UOM, so all of these
        /// must be non-null.
        /// </summary>
        public ProductAvvaledorehFewEditForm(Product_AnbarDATA myProAnbarData)
        {
            InitializeComponent();
            m_CommonDA = new MODEL.DA.CommonDA();
            m_Product_AnbarDA = new MODEL.DA.Product_AnbarDA();
            Text = "اصلاح فی و موجودی اول دوره کالا";
            _myProAnbarData = myProAnbarData;
            textEdit_AnbarName.Text = myProAnbarData.TheAnbar.AnbarName;
            textEdit_MainGroupName.Text = myProAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
            textEdit_SubGroupName.Text = myProAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
            textEdit_ProductName.Text = myProAnbarData.TheProduct.ProductName;
            textEdit_BaseUOMName.Text = myProAnbarData.TheProduct.theUOM.UOMName;
            textEdit_FirstExist.Text = m_CommonDA.FixedMyNumber(myProAnbarData.FirstExist.ToString());
            textEdit_Exist.Text = m_CommonDA.FixedMyNumber(myProAnbarData.Exist.ToString());
            textEdit_FirstAvePrice.Text = m_CommonDA.FixedMyNumber(myProAnbarData.TheProduct.FirstPurchasePrice.ToString());
            textEdit_AvePrice.Text = m_CommonDA.FixedMyNumber(myProAnbarData.TheProduct.AvePurchasePrice.ToString());
            // The new price box starts from FirstPurchasePrice, not AvePurchasePrice, so both
            // editable boxes begin at the current opening values.
            textEdit_NewAvePrice.Text = m_CommonDA.FixedMyNumber(myProAnbarData.TheProduct.FirstPurchasePrice.ToString());
            textEdit_NewFirstExist.Text = m_CommonDA.FixedMyNumber(myProAnbarData.FirstExist.ToString());
            textEdit_NewFirstExist.Select();
        }
        #endregion

        #region EventHandling

        private void ProductAvvaledorehFewEditForm_Load(object sender, EventArgs e)
        {   
            // TopMost is turned on only when "TopMost" is found in SplashForm._Kit at an index
            // above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) >0)
                TopMost = true;

        }
        private void ProductAvvaledorehFewEditForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 is a shortcut for confirm: it focuses the button and sends Enter to press it.
            if (e.KeyCode == Keys.F3)
            {
                simpleButton_Taeed.Select();
                SendKeys.Send("{ENTER}");
            }
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Cleared first so that a failure from an earlier attempt does not block this one.
            _Error = false;
            if (XtraMessageBox.Show(this, "آیا از انجام عملیات مطمئن هستید ؟ ",
                    "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                // Not confirmed, the dialog stays open: its OK button would otherwise close it with no new values.
                _Error = true;
                return;
            }
            try
            {

                // A '/' is replaced with '.' before parsing, so "12/5" becomes "12.5" under a
                // culture whose decimal separator is '.'.
                NewAvePrice = Convert.ToDecimal(textEdit_NewAvePrice.Text.Replace('/', '.'));
                NewFirstExist = Convert.ToDecimal(textEdit_NewFirstExist.Text.Replace('/', '.'));
                // With an opening quantity of zero, the typed price is discarded and replaced by
                // the opening price looked up for the same product in another warehouse.
                if (NewFirstExist == 0)
                {
                    decimal d = m_Product_AnbarDA.GetFirstPurchasePriceInOtherAnbar(_myProAnbarData.AnbarId, _myProAnbarData.ProductId);
                    NewAvePrice = d;
                }
                // For example, quantity 5 with price 0 is rejected. With quantity 0, the price is
                // never checked, whatever the lookup returned.
                if (NewFirstExist > 0 & NewAvePrice == 0)
                {
                    _Error = true;
                    XtraMessageBox.Show(this, "لطفا قیمت میانگین اول دوره را وارد نمایید");
                }
                if (NewFirstExist < 0)
                {
                    _Error = true;
                    XtraMessageBox.Show(this, "لطفا موجودی اول دوره را اصلاح فرمایید\nعدد منفی قابل قبول نیست");
                }
            }
            catch (Exception ex)
            {
                // Parse failures, such as bad format or overflow, keep the dialog open and show
                // the exception text.
                _Error = true;
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void textEdit_NewFirstExist_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only '.', backspace (8) and characters that char.IsNumber accepts get through, so
            // '-' cannot be typed.
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        private void ProductAvvaledorehFewEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked once after a failed confirm attempt; the flag is cleared here so
            // it does not block the next close.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Cancel clears the flag so the close is not refused.
            _Error = false;
        }

        private void textEdit_NewFirstExist_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty text is turned into "0" instead of an error. Non-empty text is parsed only as
            // a check, and the value is thrown away.
            if (textEdit_NewFirstExist.Text.Trim() != "")
            {
                try
                {
                    decimal d = Convert.ToDecimal(textEdit_NewFirstExist.Text.Replace('/', '.'));
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                    e.Cancel = true;
                }
            }
            else
                textEdit_NewFirstExist.Text = "0";
        }

        /// <summary>
        /// Same check as the quantity box, applied to the price box.
        /// </summary>
        private void textEdit_NewAvePrice_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textEdit_NewAvePrice.Text.Trim() != "")
            {
                try
                {
                    decimal d = Convert.ToDecimal(textEdit_NewAvePrice.Text.Replace('/', '.'));
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                    e.Cancel = true;
                }
            }
            else
                textEdit_NewAvePrice.Text = "0";
        }
        private void textEdit_NewFirstExist_Validated(object sender, EventArgs e)
        {
            // Runs only when Validating did not cancel, so the text is known to parse before it is
            // reformatted.
            textEdit_NewFirstExist.Text = m_CommonDA.FixedMyNumber(textEdit_NewFirstExist.Text);
        }

        private void textEdit_NewAvePrice_Validated(object sender, EventArgs e)
        {
            textEdit_NewAvePrice.Text = m_CommonDA.FixedMyNumber(textEdit_NewAvePrice.Text);
        }
        private void textEdit_NewAvePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        #endregion

    }
}
